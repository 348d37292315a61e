using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace CrmIntegration.Tests
{
    /// <summary>
    /// Starts the CRM integration site (a copy of 007_GalleLix whose ERP stand-in loads data/seed.xml, with
    /// change logs paged by two and mail sent to a local SMTP stand-in), served by tools/run-site.sh on free
    /// loopback ports, once for all tests, and stops it afterwards.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Sage = "http://www.sage.com";
        public static readonly XNamespace Vendor = "http://www.vendor.example";
        private readonly List<string> _siteOutput = new List<string>();
        private Process _site;
        private string _siteDir;

        public SiteFixture()
        {
            try
            {
                string root = FindRepositoryRoot();
                int httpPort = FreePort(), fastCgiPort = FreePort();
                Smtp = new SmtpSink();
                _siteDir = CopySite(Path.Combine(root, "007_GalleLix"), Smtp.Port);
                _site = Start("bash", string.Format("\"{0}\" \"{1}\" {2} {3}",
                    Path.Combine(root, "tools", "run-site.sh"), _siteDir, httpPort, fastCgiPort));
                BaseUrl = string.Format("http://127.0.0.1:{0}", httpPort);
                if (!WaitFor(() => _site.HasExited || ServiceAnswers(), 180) || _site.HasExited)
                {
                    throw new InvalidOperationException("The site did not start: " + string.Join("\n", _siteOutput));
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public string BaseUrl { get; private set; }

        public SmtpSink Smtp { get; private set; }

        /// <summary>The CRM's logon header (FensaTec.asmx CheckHeader) for the seeded integration user.</summary>
        public static string Header(string password = "crm-secret")
        {
            return "<CheckHeader xmlns=\"http://www.sage.com\"><UserName>crm</UserName><Password>" + password
                + "</Password><CompanyName>demodata_2</CompanyName></CheckHeader>";
        }

        /// <summary>Posts a SOAP 1.1 request as the CRM does and returns the envelope that comes back (result or fault).</summary>
        public XElement Call(string service, XNamespace ns, string method, string header, string body)
        {
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
                + "<soap:Header>" + header + "</soap:Header><soap:Body>" + body + "</soap:Body></soap:Envelope>";
            var request = (HttpWebRequest)WebRequest.Create(BaseUrl + "/" + service);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "\"" + ns.NamespaceName + "/" + method + "\"";
            request.Timeout = 120000;
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            using (var stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return XElement.Parse(reader.ReadToEnd());
        }

        /// <summary>The text of a page, fetched with the cookies (the ASP.NET session) of the container given.</summary>
        public string Get(string path, CookieContainer cookies)
        {
            var request = (HttpWebRequest)WebRequest.Create(BaseUrl + path);
            request.CookieContainer = cookies;
            request.Timeout = 120000;
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            if (_site != null && !_site.HasExited)
            {
                // run-site.sh stops its servers on TERM.
                using (var kill = Process.Start("kill", "-TERM " + _site.Id))
                {
                    kill.WaitForExit();
                }
                if (!_site.WaitForExit(15000))
                {
                    _site.Kill();
                }
            }
            if (Smtp != null)
            {
                Smtp.Dispose();
            }
            if (_siteDir != null && Directory.Exists(_siteDir))
            {
                Directory.Delete(_siteDir, true);
            }
        }

        private bool ServiceAnswers()
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(BaseUrl + "/FensaTec.asmx?WSDL");
                request.Timeout = 60000;
                using (var response = (HttpWebResponse)request.GetResponse())
                    return response.StatusCode == HttpStatusCode.OK;
            }
            catch (WebException)
            {
                Thread.Sleep(500);
                return false;
            }
        }

        private static string CopySite(string site, int smtpPort)
        {
            string target = Path.Combine(Path.GetTempPath(), "crmintegration-site-" + Guid.NewGuid().ToString("N"));
            CopyDirectory(Path.Combine(site, "bin"), Path.Combine(target, "bin"));
            CopyDirectory(Path.Combine(site, "FensaTec"), Path.Combine(target, "FensaTec"));
            foreach (string file in Directory.GetFiles(site, "*.asmx").Concat(new[] { Path.Combine(site, "Global.asax") }))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            Directory.CreateDirectory(Path.Combine(target, "Data"));
            string seed = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.xml"));
            File.WriteAllText(Path.Combine(target, "Data", "seed.xml"), seed.Replace("SMTP_PORT", smtpPort.ToString()));
            string config = File.ReadAllText(Path.Combine(site, "Web.config"));
            config = config.Replace("key=\"PaginationMaxRecordsToReturn\" value=\"100\"", "key=\"PaginationMaxRecordsToReturn\" value=\"2\"");
            File.WriteAllText(Path.Combine(target, "Web.config"), config);
            return target;
        }

        private static void CopyDirectory(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyDirectory(dir, Path.Combine(target, Path.GetFileName(dir)));
            }
        }

        private Process Start(string fileName, string arguments)
        {
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(fileName, arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            DataReceivedEventHandler collect = (s, e) =>
            {
                if (e.Data != null)
                {
                    lock (_siteOutput) _siteOutput.Add(e.Data);
                }
            };
            process.OutputDataReceived += collect;
            process.ErrorDataReceived += collect;
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        private static bool WaitFor(Func<bool> condition, int seconds)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < until)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(200);
            }
            return false;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRepositoryRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "FrontEndApps.sln")))
            {
                dir = dir.Parent;
            }
            if (dir == null)
            {
                throw new InvalidOperationException("FrontEndApps.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
            return dir.FullName;
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
