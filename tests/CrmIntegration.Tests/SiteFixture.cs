global using TestHosts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace CrmIntegration.Tests
{
    /// <summary>
    /// Starts the CRM integration site (a copy of 007_GalleLix whose ERP stand-in loads data/seed.xml, with
    /// change logs paged by two, mail sent to a local SMTP stand-in and the site's own customisation file),
    /// served by tests/Shared/SiteHost.cs, once for all tests, and stops it afterwards.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Sage = "http://www.sage.com";
        public static readonly XNamespace Vendor = "http://www.vendor.example";
        private readonly SiteHost _host;

        public SiteFixture()
        {
            Smtp = new SmtpSink();
            try
            {
                _host = new SiteHost("007_GalleLix", new[] { "bin", "FensaTec", "*.asmx", "Global.asax" }, "/FensaTec.asmx?WSDL", prepare: dir =>
                {
                    Directory.CreateDirectory(Path.Combine(dir, "Data"));
                    string seed = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "seed.xml"));
                    File.WriteAllText(Path.Combine(dir, "Data", "seed.xml"), seed.Replace("SMTP_PORT", Smtp.Port.ToString()));
                    string config = File.ReadAllText(Path.Combine(dir, "Web.config"));
                    config = config.Replace("key=\"PaginationMaxRecordsToReturn\" value=\"100\"", "key=\"PaginationMaxRecordsToReturn\" value=\"2\"");
                    File.WriteAllText(Path.Combine(dir, "Web.config"), config);
                    string customisations = Path.Combine(dir, "App_Code", "FensaTec", "Configuration");
                    Directory.CreateDirectory(customisations);
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "CustomisationDataExtensions.xml"),
                        Path.Combine(customisations, "CustomisationDataExtensions.xml"));
                });
            }
            catch
            {
                Smtp.Dispose();
                throw;
            }
        }

        public string BaseUrl
        {
            get { return _host.BaseUrl; }
        }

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

        /// <summary>Posts a form as a browser does, with the cookies of the container given, and returns the text of the page it ends on.</summary>
        public string Post(string path, IDictionary<string, string> form, CookieContainer cookies)
        {
            var request = (HttpWebRequest)WebRequest.Create(BaseUrl + path);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.CookieContainer = cookies;
            request.Timeout = 120000;
            byte[] bytes = Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
            using (var stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
                return reader.ReadToEnd();
        }

        public void Dispose()
        {
            _host.Dispose();
            Smtp.Dispose();
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
