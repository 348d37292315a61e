using System.Web.Routing;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Registers the routes of a part; the exports run in the order of their "Order" metadata.
    /// </summary>
    public interface IRouteRegistrar
    {
        /// <summary>
        /// Adds the part's routes to the route table.
        /// </summary>
        void RegisterRoutes(RouteCollection routes);
    }
}
