/*
 * Typed access to the user name and remember-me cookies. Both setters pass an empty path, so they
 * expire three months after midnight today.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace Sage.Client.Core.Web
{
    public class UserAccountCookies : CookieCollection
    {
        public UserAccountCookies(HttpRequestBase request, HttpResponseBase response)
            : base(request, response)
        {
        }

        public string Username
        {
            get { return Get("UserName"); }
            set { Set("UserName", value, ""); }
        }

        public bool RememberMe
        {
            get
            {
                var value = false;
                var cookieValue = Get("RememberMe");
                if (!string.IsNullOrEmpty(cookieValue))
                {
                    // Convert.ToBoolean accepts only "True" or "False" in any case, which is the
                    // form the setter writes. Any other text throws FormatException.
                    value = Convert.ToBoolean(cookieValue);
                }
                return value;
            }
            set { Set("RememberMe", Convert.ToString(value), ""); }
        }
    }
}
