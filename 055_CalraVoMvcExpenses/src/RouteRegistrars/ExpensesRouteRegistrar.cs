/*
 * Adds the two expenses URL routes to the routing table when the host finds this registrar through
 * MEF, exporting an Order value of 10 as metadata.
 */
using System.ComponentModel.Composition;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web.Contracts;

namespace CalraVo.Mvc.Expenses.RouteRegistrars
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 10)]
    public class ExpensesRouteRegistrar : IRouteRegistrar
    {
        [ImportingConstructor]
        public ExpensesRouteRegistrar()
        {
        }

        /// <summary>
        /// Adds the routes of the expenses controllers, Expenses/{action}/{id} (Index by default)
        /// and ExpensesInvalid/{action} (ExpenseEntryInvalid by default).
        /// </summary>
        public void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute("Expenses", "Expenses/{action}/{id}", new { controller = "Expenses", action = "Index", id = UrlParameter.Optional });
            // The Expenses pattern starts with the literal segment Expenses/, so a URL such as
            // ExpensesInvalid/ExpenseEntryInvalid cannot match it and needs its own route.
            routes.MapRoute("ExpensesInvalid", "ExpensesInvalid/{action}", new { controller = "ExpensesInvalid", action = "ExpenseEntryInvalid" });
        }
    }
}
