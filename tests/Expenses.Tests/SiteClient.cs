using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Expenses.Tests
{
    /// <summary>A page as the browser got it.</summary>
    public class Page
    {
        public HttpStatusCode Status;
        public string Location;
        public string Body;
        public string ContentType;
        public byte[] Bytes;
    }

    /// <summary>
    /// A browser-like client of the site: keeps cookies, does not follow redirects by itself, and
    /// posts a page's form with the values the page holds (hidden fields and the anti-forgery token
    /// included), changed where the test says.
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

        public Page Post(string path, params string[] nameValues)
        {
            var fields = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                fields.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            }
            return Read(_http.PostAsync(path, new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>Posts the form of a page to its action; nameValues (name, value, ...) replace or add fields.</summary>
        public Page SubmitForm(Page formPage, params string[] nameValues)
        {
            var form = Regex.Match(formPage.Body, "<form action=\"([^\"]*)\"[^>]*>(.*?)</form>", RegexOptions.Singleline);
            if (!form.Success)
            {
                throw new InvalidOperationException("No form in:\n" + formPage.Body);
            }
            var fields = new List<KeyValuePair<string, string>>();
            string html = form.Groups[2].Value;
            foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
            {
                string name = Attribute(input.Value, "name"), type = Attribute(input.Value, "type");
                if (name != null && type != "submit" && type != "checkbox")
                {
                    fields.Add(new KeyValuePair<string, string>(name, WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? "")));
                }
            }
            foreach (Match select in Regex.Matches(html, "<select [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var selected = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                fields.Add(new KeyValuePair<string, string>(select.Groups[1].Value, selected.Success ? WebUtility.HtmlDecode(selected.Groups[1].Value) : ""));
            }
            foreach (Match area in Regex.Matches(html, "<textarea [^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            {
                fields.Add(new KeyValuePair<string, string>(area.Groups[1].Value, WebUtility.HtmlDecode(area.Groups[2].Value.Trim())));
            }
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                fields.RemoveAll(f => f.Key == nameValues[i]);
                fields.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            }
            return Read(_http.PostAsync(WebUtility.HtmlDecode(form.Groups[1].Value), new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>Logs on from the log on page (a user of one company).</summary>
        public Page LogOn(string userName, string password)
        {
            return SubmitForm(Get("/Account/LogOn"), "UserName", userName, "Password", password);
        }

        public void Dispose()
        {
            _http.Dispose();
        }

        private static string Attribute(string tag, string name)
        {
            var match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : null;
        }

        private static Page Read(HttpResponseMessage response)
        {
            using (response)
            {
                var bytes = response.Content.ReadAsByteArrayAsync().Result;
                return new Page
                {
                    Status = response.StatusCode,
                    Location = response.Headers.Location == null ? null : response.Headers.Location.OriginalString,
                    ContentType = response.Content.Headers.ContentType == null ? null : response.Content.Headers.ContentType.MediaType,
                    Bytes = bytes,
                    Body = System.Text.Encoding.UTF8.GetString(bytes)
                };
            }
        }
    }
}
