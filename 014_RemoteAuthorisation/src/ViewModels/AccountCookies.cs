/*
 * Reads cookies from the incoming request and writes them to the outgoing response through MVC's
 * request and response abstractions. AccountCookies adds typed properties for the remembered user
 * name, company and remember-me flag, taking two of its key names from AuthenticationModel.
 */
using System;
using System.Web;

namespace RemoteAuthorisation.ViewModels
{
    public class CookieCollection
    {
        readonly HttpRequestBase _request;
        readonly HttpResponseBase _response;


        public CookieCollection(HttpRequestBase request, HttpResponseBase response)
        {
            _request = request;
            _response = response;
        }

        public bool Exists(string key)
        {
            // The request indexer searches beyond cookies, including query string and form values,
            // so Exists can be true while Get returns empty.
            return _request[key] != null;
        }

        public string Get(string key)
        {
            // A missing cookie yields an empty string, never null.
            var value = string.Empty;
            var cookie = _request.Cookies[key];
            if (cookie != null)
            {
                value = cookie.Value;
            }
            return value;
        }

        public void Set(string key, string value)
        {
            // The default lifetime is one month counted from the start of today, not from the
            // current time.
            Set(key, value, DateTime.Today.AddMonths(1));
        }

        public void Set(string key, string value, DateTime expires)
        {
            var cookie = new HttpCookie(key, value) { Expires = expires };
            // Set replaces any cookie of the same name already on the response.
            _response.Cookies.Set(cookie);
        }
    }

    public class AccountCookies : CookieCollection
    {
        #region Private constants

        private const string REMEMBER_ID = "RememberMe";
        
        #endregion

        public AccountCookies(HttpRequestBase request, HttpResponseBase response)
            : base(request, response)
        { }

        public string Username
        {
            get
            {
                return Get(RemoteAuthorisation.Models.AuthenticationModel.USERNAME);
            }
            set
            {
                Set(RemoteAuthorisation.Models.AuthenticationModel.USERNAME, value);
            }
        }

        public string Company
        {
            get
            {
                return Get(RemoteAuthorisation.Models.AuthenticationModel.COMPANYNAME);
            }
            set
            {
                Set(RemoteAuthorisation.Models.AuthenticationModel.COMPANYNAME, value);
            }
        }

        public bool RememberMe
        {
            get
            {
                var bValue = false;
                var value = Get(REMEMBER_ID);
                if (!string.IsNullOrEmpty(value))
                {
                    // Convert.ToBoolean accepts only "True" or "False" text in any case; any other
                    // non-empty cookie value throws a FormatException.
                    bValue = Convert.ToBoolean(value);
                }
                return bValue;
            }
            set
            {
                // Stored as "True" or "False", which the getter parses back.
                Set(REMEMBER_ID, Convert.ToString(value));
            }
        }        
    }
}
