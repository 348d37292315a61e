namespace CalraVo.Mvc.Timesheets.ViewEngines
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Web.Mvc;

    /// <summary>
    /// Custom view engine folder locations.
    /// </summary>
    [Export(typeof(IViewEngine))]
    public class TimesheetsViewEngine : WebFormViewEngine
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimesheetsViewEngine"/> class.
        /// </summary>
        public TimesheetsViewEngine()
        {
            // Paths point under the bin extensions folder, so views ship with the extension rather
            // than the site's Views folder.
            MasterLocationFormats = new[]
                                  {
                                      // Newly Structured views/masters
                                      "~/bin/Extensions/Views/Timesheets/{1}/{0}.master",
                                      "~/bin/Extensions/Views/Timesheets/{0}.master",
                                      "~/bin/Extensions/Views/Shared/{0}.master"
                                  };

            // {1} is the controller name and {0} the view name; the controller folder is searched
            // before the shared folders.
            ViewLocationFormats = new[]
                                  {
                                      // Newly Structured views/masters
                                      "~/bin/Extensions/Views/Timesheets/{1}/{0}.aspx",
                                      "~/bin/Extensions/Views/Timesheets/Shared/{0}.aspx",
                                      "~/bin/Extensions/Views/Shared/{0}.aspx"
                                  };

            PartialViewLocationFormats = new[]
                                  {
                                      // Newly Structured views/masters
                                      "~/bin/Extensions/Views/Timesheets/{1}/{0}.ascx",
                                      "~/bin/Extensions/Views/Timesheets/Shared/{0}.ascx",
                                      "~/bin/Extensions/Views/Shared/{0}.ascx"
                                  };
        }

        /// <summary>
        /// Find a view for the Timesheets extension.
        /// </summary>
        /// <param name="controllerContext">Controller context.</param>
        /// <param name="viewName">View name.</param>
        /// <param name="masterName">Master name.</param>
        /// <param name="useCache">Use cache.</param>
        /// <returns>Indicates whether the view was found.</returns>
        public override ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            if (controllerContext == null)
            {
                throw new ArgumentNullException("controllerContext");
            }

            // Answering with an empty result lets MVC carry on to the next engine for every other
            // controller, so this engine's paths never serve other screens.
            return this.IsTimesheetControllerRequest(controllerContext) 
                       ? base.FindView(controllerContext, viewName, masterName, useCache) 
                       : new ViewEngineResult(new List<string>());
        }

        /// <summary>
        /// Find a view for the Timesheets extension.
        /// </summary>
        /// <param name="controllerContext">Controller context.</param>
        /// <param name="partialViewName">View name requested.</param>
        /// <param name="useCache">Use cache.</param>
        /// <returns>Indicates whether the view was found.</returns>
        public override ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            if (controllerContext == null)
            {
                throw new ArgumentNullException("controllerContext");
            }

            return this.IsTimesheetControllerRequest(controllerContext) 
                       ? base.FindPartialView(controllerContext, partialViewName, useCache) 
                       : new ViewEngineResult(new List<string>());
        }

        /// <summary>
        /// Determines whether the request is a timesheet controller instance request.
        /// </summary>
        /// <param name="controllerContext">Controller context.</param>
        /// <returns>
        /// Indicates whether the request is a Timesheet controller instance request.
        /// </returns>
        private bool IsTimesheetControllerRequest(ControllerContext controllerContext)
        {
            // Throws if the route has no controller value.
            string controllerName = controllerContext.RouteData.GetRequiredString("controller");
            // The comparison is exact and case-sensitive; a new timesheet controller must be added
            // here or its views are never found.
            return controllerName == "TimesheetsDaily" ||
                   controllerName == "TimesheetsWeekly" ||
                   controllerName == "TimesheetsAuthorise" ||
                   controllerName == "TimesheetsUnauthorised";
        }
    }
}
