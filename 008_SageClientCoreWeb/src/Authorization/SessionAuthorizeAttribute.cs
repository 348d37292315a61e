using System.Web.Mvc;
using Sage.Client.Core.Web.Attributes;

namespace Sage.Client.Core.Web.Authorization
{
    /// <summary>
    /// The global authorisation filter: actions and controllers marked [AlwaysAuthorized] pass;
    /// others need a signed-in user (else the forms log-on page) with a live user session (else
    /// Account/LogOn with a code, which tells the user the session timed out).
    /// </summary>
    public class SessionAuthorizeAttribute : AuthorizeAttribute
    {
        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            if (filterContext.ActionDescriptor.IsDefined(typeof(AlwaysAuthorizedAttribute), true) ||
                filterContext.ActionDescriptor.ControllerDescriptor.IsDefined(typeof(AlwaysAuthorizedAttribute), true))
            {
                return;
            }

            base.OnAuthorization(filterContext);
            if (filterContext.Result == null && !AuthorizationManager.CheckForAccess(null, null))
            {
                filterContext.Result = new RedirectToRouteResult(new System.Web.Routing.RouteValueDictionary
                    {
                        { "controller", "Account" }, { "action", "LogOn" }, { "code", 1 }
                    });
            }
        }
    }
}
