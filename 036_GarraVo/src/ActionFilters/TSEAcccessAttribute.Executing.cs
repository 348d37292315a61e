namespace GarraVo.ActionFilters
{
    using System.Web.Mvc;
    using System.Web.Routing;

    /// <summary>
    /// Timesheets and expenses are only for users who are a resource: others are sent to the
    /// timesheets "user not a valid resource" page.
    /// </summary>
    public partial class TSEAcccessAttribute
    {
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!TimesheetsRepository.IsUserAssociatedWithResource())
            {
                filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
                    {
                        { "controller", "TimesheetsUnauthorised" }, { "action", "UserNotValidResource" }
                    });
            }
        }
    }
}
