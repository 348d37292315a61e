using System.Web.Mvc;
using System.Web.Routing;
using CalraVo.Mvc.Timesheets.Controllers;

namespace CalraVo.Mvc.Timesheets.ActionFilters
{
    /// <summary>
    /// Time entry is only for users who are a resource of the company and may enter time: others
    /// are sent to the matching page of the timesheets "unauthorised" controller.
    /// </summary>
    public partial class TimesheetsAccessAttribute
    {
        /// <summary>
        /// Called by the MVC framework before the action method executes.
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            string action = null;
            if (!TimesheetsRepository.IsUserAssociatedWithResource())
            {
                action = TimesheetsUnauthorisedController.UserNotValidResourceAction;
            }
            else if (!TimesheetsRepository.IsTimesheetEntryEnabled())
            {
                action = TimesheetsUnauthorisedController.TimesheetEntryDisabledAction;
            }

            if (action != null)
            {
                filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
                    {
                        { "controller", TimesheetsUnauthorisedController.ControllerName }, { "action", action }
                    });
            }
        }
    }
}
