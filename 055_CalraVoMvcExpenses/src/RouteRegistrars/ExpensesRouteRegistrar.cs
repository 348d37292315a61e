using System.ComponentModel.Composition;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web.Contracts;

namespace CalraVo.Mvc.Expenses.RouteRegistrars
{
    /// <summary>
    /// The "Order" metadata, 10, sets where this registrar runs among the exported route
    /// registrars.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 10)]
    public class ExpensesRouteRegistrar : IRouteRegistrar
    {
        /// <summary>
        /// This constructor takes no parameters, so the container needs nothing to build it.
        /// </summary>
        [ImportingConstructor]
        public ExpensesRouteRegistrar()
        {
        }
    }
}
