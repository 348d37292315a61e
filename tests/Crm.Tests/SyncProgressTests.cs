/*
 * Runs the sync-progress page against an HTTP listener on the loopback address, which serves
 * exactly one SOAP call on a background thread. The listener records the SOAPAction, the path and
 * the entity and OpLock pairs it received. It answers 5 for Account and 7 for every other entity.
 * The test points the integration's ERP URL at that port, runs the page and compares both what the
 * page sent and the ERP and CRM counts it printed. Separate tests cover a port with nothing
 * listening and an integration id that does not exist.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using FensaTec.Server;
using Xunit;

namespace Crm.Tests
{
    /// <summary>
    /// The sync-progress page against a small loopback SOAP listener that answers CheckSyncRemaining in the form
    /// 007's FensaTecSyncProgress.asmx does (document/literal, namespace http://www.vendor.example): for each
    /// entity asked for it answers the number given for it below.
    /// </summary>
    public class SyncProgressTests
    {
        /// <summary>
        /// Both the request XPath queries and the response's default namespace use this namespace.
        /// </summary>
        private const string Ns = "http://www.vendor.example";

        [Fact]
        public void SyncProgress_ShowsErpCountsFromTheSyncService_AndCrmJournalCounts()
        {
            using (CrmSite site = new CrmSite())
            using (SyncProgressListener erp = new SyncProgressListener())
            {
                // Only the port here comes from the listener. The page builds the service address
                // from this URL.
                site.Execute("UPDATE ERPIntegrations SET ERPI_ERPURL = 'http://127.0.0.1:" + erp.Port + "/GalleLix/FensaTec.asmx'");

                PageResult page = site.Run("RunSyncProgress", "key87=1");

                // The action is the namespace plus the operation name, after Serve strips the
                // header's quotes.
                Assert.Equal(Ns + "/CheckSyncRemaining", erp.SoapAction);
                // The stored URL ended in /GalleLix/FensaTec.asmx. The listener must see the
                // folder in lower case and the asmx file replaced by the sync-progress service.
                Assert.Equal("/gallelix/FensaTecSyncProgress.asmx", erp.Path);
                Assert.Contains("<Entity>Account</Entity><OpLock>1200</OpLock>", erp.RequestEntries);
                Assert.Contains("<Entity>Orders</Entity><OpLock>3400</OpLock>", erp.RequestEntries);
                // ERP counts come from the listener's reply: 5 for Account and 7 for Orders. Row
                // classes alternate ROW2 and ROW1.
                Assert.Contains("ERP - Account</td><td class=ROW2>5</td>", page.Html);
                Assert.Contains("ERP - Orders</td><td class=ROW1>7</td>", page.Html);
                Assert.Contains("CRM - Account</td><td class=ROW2>1</td>", page.Html);
                Assert.Contains("CRM - Orders</td><td class=ROW1>1</td>", page.Html);
                Assert.Contains("CRM - Quotes</td><td class=ROW2>0</td>", page.Html);
                // 14 is the sum of the rows shown: ERP 5 + 7 plus CRM 1 + 1 + 0.
                Assert.Contains("Remaining records</td><td class=ROW2>14</td>", page.Html);
                Assert.Contains("-&gt; Demo Data</TD>", page.Html);
            }
        }

        [Fact]
        public void SyncProgress_WhenTheSyncServiceCannotBeReached_ShowsTheError()
        {
            using (CrmSite site = new CrmSite())
            {
                // Nothing listens on the port once FreePort's probe stops, so the call fails and
                // the page prints its connection error.
                site.Execute("UPDATE ERPIntegrations SET ERPI_ERPURL = 'http://127.0.0.1:" + FreePort() + "/GalleLix/FensaTec.asmx'");

                PageResult page = site.Run("RunSyncProgress", "key87=1");

                Assert.Contains("An error has occurred connecting to the ERP database.", page.Html);
            }
        }

        [Fact]
        public void SyncProgress_WithoutIntegration_SaysSo()
        {
            using (CrmSite site = new CrmSite())
            {
                // Integration 9 does not exist, so the page makes no call and reports that no sync
                // is running.
                PageResult page = site.Run("RunSyncProgress", "key87=9");

                Assert.Contains("There is no sync running.", page.Html);
            }
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the OS pick a free port. The port is read before Stop
            // releases it, and another process could take it in between.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private sealed class SyncProgressListener : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            private readonly Thread _thread;

            public SyncProgressListener()
            {
                Port = FreePort();
                _listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
                _listener.Start();
                // As a background thread it cannot keep the test process alive if no request ever
                // arrives.
                _thread = new Thread(Serve) { IsBackground = true };
                _thread.Start();
            }

            public int Port { get; private set; }
            public string SoapAction { get; private set; }
            public string Path { get; private set; }
            public string RequestEntries { get; private set; }

            private void Serve()
            {
                try
                {
                    // The page's SOAP call is the only request served. GetContext blocks until it
                    // arrives or until Dispose closes the listener.
                    HttpListenerContext context = _listener.GetContext();
                    // SOAP 1.1 sends the action in quotes, so they are trimmed. A missing header
                    // gives an empty string instead of null.
                    SoapAction = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                    Path = context.Request.Url.AbsolutePath;
                    XmlDocument request = new XmlDocument();
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                        request.LoadXml(reader.ReadToEnd());
                    XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                    ns.AddNamespace("s", Ns);

                    StringBuilder entries = new StringBuilder();
                    StringBuilder response = new StringBuilder();
                    // The path follows the request's shape, with EntityRequestEntry nested inside
                    // an EntityRequestEntry list under requestList.
                    foreach (XmlNode entry in request.SelectNodes("//s:CheckSyncRemaining/s:requestList/s:EntityRequestEntry/s:EntityRequestEntry", ns))
                    {
                        string entity = entry.SelectSingleNode("s:Entity", ns).InnerText;
                        entries.AppendFormat("<Entity>{0}</Entity><OpLock>{1}</OpLock>", entity, entry.SelectSingleNode("s:OpLock", ns).InnerText);
                        // Account gets 5 and any other entity gets 7, the numbers the page test
                        // expects.
                        response.AppendFormat("<EntityResponseEntry><Entity>{0}</Entity><RecordCount>{1}</RecordCount></EntityResponseEntry>",
                            entity, entity == "Account" ? 5 : 7);
                    }
                    RequestEntries = entries.ToString();

                    // The reply echoes the requested Company and wraps the entries the same nested
                    // way the request did.
                    byte[] body = Encoding.UTF8.GetBytes(
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                        "<CheckSyncRemainingResponse xmlns=\"" + Ns + "\"><CheckSyncRemainingResult><Company>" +
                        request.SelectSingleNode("//s:requestList/s:Company", ns).InnerText + "</Company><EntityResponseEntry>" + response +
                        "</EntityResponseEntry></CheckSyncRemainingResult></CheckSyncRemainingResponse></soap:Body></soap:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (HttpListenerException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }

            /// <summary>
            /// Closing the listener makes a pending GetContext throw. Serve catches that, so its
            /// thread ends even when the page never called.
            /// </summary>
            public void Dispose()
            {
                _listener.Close();
            }
        }
    }
}
