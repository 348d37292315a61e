using System.Web;
using Sage.Client.Core.Web.Helpers;

namespace Sage.Client.Core.Web.Authorization
{
    /// <summary>
    /// Answers whether the current user may use a controller action.
    /// </summary>
    public static class AuthorizationManager
    {
        /// <summary>
        /// True when the current request is signed in and holds a user session with a company.
        /// </summary>
        public static bool CheckForAccess(string controller, string action)
        {
            var context = HttpContext.Current;
            return context != null && context.Request.IsAuthenticated && context.Session != null && context.UserSessionIsValid();
        }
    }
}
