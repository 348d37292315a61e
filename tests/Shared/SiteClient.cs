// Test helpers shared by the Self Service site test projects (each compiles them in with
// <Compile Include="../Shared/SiteClient.cs" Link="SiteClient.cs" />, beside ../Shared/SiteHost.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace TestHosts
{
    /// <summary>
    /// The back-end stand-in (on data/seed.xml) and the Self Service site (036_GarraVo, with the plug-ins its
    /// bin/Extensions holds) started once for all tests of a project, and stopped afterwards.
    /// </summary>
    public class SelfServiceSite : IDisposable
    {
        protected readonly SiteHost Host = new SiteHost("036_GarraVo",
            new[] { "bin", "Views", "Messages", "Content", "Global.asax" }, "/Account/LogOn", "data/seed.xml");

        public SiteClient NewClient()
        {
            return new SiteClient(Host.BaseUrl);
        }

        public void Dispose()
        {
            Host.Dispose();
        }
    }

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

        /// <summary>Posts the fields given (name, value, name, value, ...) and nothing else.</summary>
        public Page Post(string path, params string[] nameValues)
        {
            var fields = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                fields.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            }
            return Read(_http.PostAsync(path, new FormUrlEncodedContent(fields)).Result);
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

        /// <summary>
        /// Posts the form of the page at formPath as a browser would: every hidden field of the page
        /// (anti-forgery token included) with the given fields over them.
        /// </summary>
        public Page PostForm(string formPath, string action, params string[] nameValues)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Get(formPath).Body,
                "<input type=\"hidden\" name=\"([^\"]+)\" value=\"([^\"]*)\"|<input[^>]*? name=\"([^\"]+)\" type=\"hidden\" value=\"([^\"]*)\""))
            {
                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[3].Value;
                fields[WebUtility.HtmlDecode(name)] = WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[2].Value : m.Groups[4].Value);
            }
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                fields[nameValues[i]] = nameValues[i + 1];
            }
            return Read(_http.PostAsync(action, new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>
        /// Posts the form of a page to its action with the values the page holds (hidden fields and the
        /// anti-forgery token included); nameValues (name, value, ...) replace or add fields.
        /// </summary>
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

        /// <summary>The rows (cells) of a grid's JSON.</summary>
        public List<string[]> GridRows(string path)
        {
            var page = Get(path);
            if (page.Status != HttpStatusCode.OK)
            {
                throw new InvalidOperationException(path + " answered " + page.Status + ":\n" + page.Body);
            }
            var json = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(page.Body);
            return ((object[])json["rows"]).Select(r => ((object[])((Dictionary<string, object>)r)["cell"]).Select(c => c as string).ToArray()).ToList();
        }

        /// <summary>Follows a redirect and then the next, to the page shown at the end.</summary>
        public Page Follow(Page page)
        {
            while (page.Status == HttpStatusCode.Found)
            {
                page = Get(page.Location);
            }
            return page;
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

        private static string Attribute(string tag, string name)
        {
            var match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : null;
        }

        private static Page Read(HttpResponseMessage response)
        {
            using (response)
            {
                return new Page
                {
                    Status = response.StatusCode,
                    Location = response.Headers.Location == null ? null : response.Headers.Location.OriginalString,
                    ContentType = response.Content.Headers.ContentType == null ? null : response.Content.Headers.ContentType.MediaType,
                    Bytes = response.Content.ReadAsByteArrayAsync().Result,
                    Body = response.Content.ReadAsStringAsync().Result
                };
            }
        }
    }
}
