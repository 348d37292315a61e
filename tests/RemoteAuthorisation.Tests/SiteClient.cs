using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace RemoteAuthorisation.Tests
{
    /// <summary>One browser: its own cookies and user agent; redirects are returned, not followed.</summary>
    public sealed class SiteClient : IDisposable
    {
        public const string Desktop = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0";

        private readonly Uri _base;
        private readonly HttpClient _client;

        public SiteClient(SiteFixture site, string userAgent = Desktop)
        {
            _base = site.BaseAddress;
            Cookies = new CookieContainer();
            _client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(60) };
            _client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent);
            _client.DefaultRequestHeaders.TryAddWithoutValidation("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8");
        }

        public CookieContainer Cookies { get; private set; }

        public Page Get(string path)
        {
            return Send(_client.GetAsync(new Uri(_base, path)));
        }

        /// <summary>Posts the form fields with the anti-forgery token of the page at formPath.</summary>
        public Page Post(string formPath, string action, params string[] fields)
        {
            var values = new List<KeyValuePair<string, string>>();
            values.Add(new KeyValuePair<string, string>("__RequestVerificationToken", Get(formPath).Token));
            for (int i = 0; i < fields.Length; i += 2)
            {
                values.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            }
            return Send(_client.PostAsync(new Uri(_base, action), new FormUrlEncodedContent(values)));
        }

        /// <summary>Logs on through the form; rememberMe posts as the check box does.</summary>
        public Page LogOn(string user, string password, string company, bool rememberMe = false)
        {
            var fields = new List<string> { "userName", user, "password", password, "companyName", company, "returnUrl", "" };
            if (rememberMe)
            {
                fields.AddRange(new[] { "rememberMe", "true" });
            }
            fields.AddRange(new[] { "rememberMe", "false" });
            return Post("Account/LogOn", "Account/LogOn", fields.ToArray());
        }

        public string Cookie(string name)
        {
            Cookie cookie = Cookies.GetCookies(_base)[name];
            return cookie == null ? null : cookie.Value;
        }

        public void Dispose()
        {
            _client.Dispose();
        }

        private static Page Send(System.Threading.Tasks.Task<HttpResponseMessage> request)
        {
            using (HttpResponseMessage response = request.Result)
            {
                return new Page(response.StatusCode, response.Headers.Location, response.Content.ReadAsStringAsync().Result);
            }
        }
    }

    public sealed class Page
    {
        public Page(HttpStatusCode status, Uri location, string html)
        {
            Status = status;
            Location = location == null ? null : location.OriginalString;
            Html = html;
        }

        public HttpStatusCode Status { get; private set; }
        public string Location { get; private set; }
        public string Html { get; private set; }

        public string Token
        {
            get { return Regex.Match(Html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value; }
        }
    }
}
