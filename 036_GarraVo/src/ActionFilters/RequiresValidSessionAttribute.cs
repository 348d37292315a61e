/*
 * Before a filtered action runs, checks the ASP.NET session for a non-empty "SessionID" string;
 * without one, it replaces the action with a redirect to the Account controller's LogOn action.
 */
namespace GarraVo.ActionFilters
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Sage.Client.Core.Web.Services;
    using CalraVo.Security.Accounting;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class RequiresValidSessionAttribute : ActionFilterAttribute {
        /// <summary>
        /// Without a user session the request goes back to the log on page.
        /// </summary>
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!SageSessionIsValid(filterContext))
            {
                // Setting Result stops the action from running; the route values come from
                // AccountController constants, so renaming them moves this redirect.
                filterContext.Result = new RedirectToRouteResult(new System.Web.Routing.RouteValueDictionary
                    {
                        { "controller", Controllers.AccountController.Name }, { "action", Controllers.AccountController.LogOnAction }
                    });
            }
        }

        private bool SageSessionIsValid(ActionExecutingContext filterContext)
        {
            var sid = filterContext.HttpContext.Session["SessionID"] as string;

            // A missing key, a non-string value and an empty string all count as no session.
            return !string.IsNullOrEmpty(sid);
        }
    }
}
