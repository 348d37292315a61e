using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace SelfService.Tests
{
    /// <summary>A page as the browser got it.</summary>
    public class Page
    {
        public HttpStatusCode Status;
        public string Location;
        public string Body;
    }

    /// <summary>
    /// A browser-like client of the site: keeps cookies, does not follow redirects by itself, and
    /// posts forms with the anti-forgery token of the page the form is on.
    /// </summary>
    public sealed class SiteClient : IDisposable
    {
        private readonly HttpClient _http;

        public SiteClient(string baseUrl)
        {
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false, UseCookies = true };
            _http = new HttpClient(handler) { BaseAddress = new Uri(baseUrl), Timeout = TimeSpan.FromSeconds(120) };
        }

        public Page Get(string path)
        {
            return Read(_http.GetAsync(path).Result);
        }

        /// <summary>Posts a form of the given page; nameValues are name, value, name, value, ...</summary>
        public Page Submit(Page formPage, string action, params string[] nameValues)
        {
            var fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("__RequestVerificationToken", HiddenValue(formPage, "__RequestVerificationToken"))
            };
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                fields.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            }
            return Read(_http.PostAsync(action, new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>Logs on from the log on page.</summary>
        public Page LogOn(string userName, string password)
        {
            return Submit(Get("/Account/LogOn"), "/Account/LogOn", "UserName", userName, "Password", password);
        }

        public static string HiddenValue(Page page, string name)
        {
            var match = Regex.Match(page.Body, "name=\"" + Regex.Escape(name) + "\" type=\"hidden\" value=\"([^\"]*)\"");
            if (!match.Success)
            {
                throw new InvalidOperationException("No hidden field " + name + " in:\n" + page.Body);
            }
            return WebUtility.HtmlDecode(match.Groups[1].Value);
        }

        public void Dispose()
        {
            _http.Dispose();
        }

        private static Page Read(HttpResponseMessage response)
        {
            using (response)
            {
                return new Page
                {
                    Status = response.StatusCode,
                    Location = response.Headers.Location == null ? null : response.Headers.Location.OriginalString,
                    Body = response.Content.ReadAsStringAsync().Result
                };
            }
        }
    }
}
