/*
 * Serves two fixed pages: one for when timesheet entry is turned off, and one for when the user is
 * not a valid resource. Each action renders the view named by its constant and passes no model.
 */
using System.ComponentModel.Composition;
using System.Web.Mvc;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.Contracts;
using CalraVo.Mvc.Timesheets;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common;
using CalraVo.Mvc.Timesheets.ViewModels;
using CalraVo.Mvc.Common.ViewModels;
using CalraVo.Mvc.Controllers;

namespace CalraVo.Mvc.Timesheets.Controllers
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [DiscoverableController("TimesheetsUnauthorised")]
    public class TimesheetsUnauthorisedController : BaseController
    {
        /// <summary>
        /// The name of this controller (used in route generation etc).
        /// </summary>
        public const string ControllerName = "TimesheetsUnauthorised";

        /// <summary>
        /// The view names equal the action names, so renaming a constant also changes which view
        /// the action looks for.
        /// </summary>
        public const string TimesheetEntryDisabledAction = "TimesheetEntryDisabled";
        public const string UserNotValidResourceAction = "UserNotValidResource";

        [AlwaysAuthorized]
        public ActionResult TimesheetEntryDisabled()
        {
            return View(TimesheetEntryDisabledAction);
        }

        [AlwaysAuthorized]
        public ActionResult UserNotValidResource()
        {
            return View(UserNotValidResourceAction);
        }
    }
}
