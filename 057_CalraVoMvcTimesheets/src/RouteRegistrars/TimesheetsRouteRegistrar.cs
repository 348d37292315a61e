using System.ComponentModel.Composition;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Contracts;
using Sage.Client.Core.Web.Extensions;
using CalraVo.Mvc.Timesheets.Controllers;


namespace CalraVo.Mvc.Timesheets.RouteRegistrars
{
    /// <summary>
    /// Found through MEF with an Order of 10 among the route registrars, so its route comes before
    /// the site's default route.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 10)]
    public class TimesheetsRouteRegistrar : IRouteRegistrar
    {
        [ImportingConstructor]
        public TimesheetsRouteRegistrar()
        {
        }

        /// <summary>
        /// Adds the route of the timesheet controllers: controller/action/id, Index by default.
        /// </summary>
        public void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute(
                "Timesheets",
                "{controller}/{action}/{id}",
                new { action = TimesheetsDailyController.IndexAction, id = UrlParameter.Optional },
                new
                    {
                        controller = string.Format("^({0}|{1}|{2}|{3})$",
                            TimesheetsDailyController.ControllerName,
                            TimesheetsWeeklyController.ControllerName,
                            TimesheetsAuthoriseController.ControllerName,
                            TimesheetsUnauthorisedController.ControllerName)
                    });
        }
    }
}
