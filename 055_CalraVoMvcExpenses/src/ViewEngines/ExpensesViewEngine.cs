/*
 * Locates Web Forms views, partial views and master pages under the bin/Extensions/Views folders,
 * but answers only for requests routed to a controller whose name begins with Expenses, which
 * includes ExpensesInvalid. For any other controller, FindView and FindPartialView return an empty
 * not-found result. MVC then moves on to the next registered engine rather than picking up an
 * expenses view that has the same name. The engine is exported through MEF as an IViewEngine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Web.Mvc;

namespace CalraVo.Mvc.Expenses.ViewEngines
{
    [Export(typeof(IViewEngine))]
    public class ExpensesViewEngine : WebFormViewEngine
    {
        public ExpensesViewEngine()
        {
            // Each {0} is filled with the requested name, and the paths are tried in order, so the
            // first existing file wins.
            MasterLocationFormats = new[]
            {
                "~/bin/Extensions/Views/Expenses/{0}.master",
                "~/bin/Extensions/Views/Expenses/{0}.master",
                "~/bin/Extensions/Views/Shared/{0}.master"
            };

            ViewLocationFormats = new[]
            {
                "~/bin/Extensions/Views/Expenses/{0}.aspx",
                "~/bin/Extensions/Views/Expenses/Shared/{0}.aspx",
                "~/bin/Extensions/Views/Shared/{0}.aspx"
            };

            PartialViewLocationFormats = new[]
            {                
                "~/bin/Extensions/Views/Expenses/{0}.ascx",
                "~/bin/Extensions/Views/Expenses/Shared/{0}.ascx",
                "~/bin/Extensions/Views/Shared/{0}.ascx"
            };
        }

        public override ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName,
            bool useCache)
        {
            if (controllerContext == null)
            {
                throw new ArgumentNullException("controllerContext");
            }

            if (IsExpenseControllerRequest(controllerContext))
            {
                return base.FindView(controllerContext, viewName, masterName, useCache);
            }

            // A result with an empty list of searched locations means not found, and it adds no
            // paths to the error MVC reports when no engine finds the view.
            return new ViewEngineResult(new List<string>());
        }

        public override ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName,
            bool useCache)
        {
            if (controllerContext == null)
            {
                throw new ArgumentNullException("controllerContext");
            }

            if (IsExpenseControllerRequest(controllerContext))
            {
                return base.FindPartialView(controllerContext, partialViewName, useCache);
            }

            return new ViewEngineResult(new List<string>());
        }

        private bool IsExpenseControllerRequest(ControllerContext controllerContext)
        {
            // GetRequiredString throws if the route data has no controller value. StartsWith here
            // is case-sensitive, so a controller value of expenses would not match.
            string controller = controllerContext.RouteData.GetRequiredString("controller");
            return controller.StartsWith("Expenses");
        }
    }
}
