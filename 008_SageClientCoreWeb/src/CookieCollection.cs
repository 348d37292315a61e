/*
 * Reads cookies from the request and writes them to the response, using the two objects passed to
 * the constructor. Reads and writes go to different objects, so a value set here is not visible
 * through Get until a later request sends the cookie back.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Sage.Client.Core.Web
{
    public class CookieCollection
    {
        private const string _defaultPath = "/";
        private readonly HttpRequestBase _request;
        private readonly HttpResponseBase _response;

        public CookieCollection(HttpRequestBase request, HttpResponseBase response)
        {
            this._request = request;
            this._response = response;
        }

        public bool Exists(string key)
        {
            // This uses the request's combined indexer, so it also finds a query-string, form or
            // server variable named key, not only a cookie.
            return !(_request[key] == null);
        }

        public string Get(string key)
        {
            var value = string.Empty;
            var httpCookie = _request.Cookies[key];
            // When no cookie has this name, Get returns an empty string rather than null.
            if (httpCookie != null) value = httpCookie.Value;
            return value;
        }

        public void Set(string key, string value, string path = "")
        {
            // Expiry is three months from midnight today, not from now. The path defaults to
            // empty, unlike the expires-only overload, which uses "/".
            Set(key, value, DateTime.Today.AddMonths(3), path);
        }

        public void Set(string key, string value, DateTime expires)
        {
            Set(key, value, expires, _defaultPath);
        }

        public void Set(string key, string value, DateTime expires, string path)
        {
            var cookie = new HttpCookie(key, value)
            {
                Path = path,
                Expires = expires
            };
            // Set replaces any cookie of the same name already added to this response.
            _response.Cookies.Set(cookie);
        }
    }
}
