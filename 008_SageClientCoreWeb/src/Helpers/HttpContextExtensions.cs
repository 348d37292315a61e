/*
 * Treats a user session as valid only when both "SessionID" and "Company" hold non-empty strings.
 * Non-string values count as missing. The rule is the same for HttpContext and HttpContextBase.
 */
using System.Web;

namespace Sage.Client.Core.Web.Helpers
{
  public static class HttpContextExtensions
  {
    public static bool UserSessionIsValid(this HttpContext httpContext)
    {
      string session = httpContext.Session["SessionID"] as string;
      string company = httpContext.Session["Company"] as string;
      return (!string.IsNullOrEmpty(session) && !string.IsNullOrEmpty(company));
    }

    public static bool UserSessionIsValid(this HttpContextBase httpContext)
    {
      string session = httpContext.Session["SessionID"] as string;
      string company = httpContext.Session["Company"] as string;
      return (!string.IsNullOrEmpty(session) && !string.IsNullOrEmpty(company));
    }
  }
}
