using System.ComponentModel.Composition;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web.Contracts;

namespace CalraVo.Mvc.Repositories
{
    /// <summary>
    /// Represents a default route registrar.
    /// </summary>
    [ExportMetadata("Order", 999)]
    [Export(typeof(IRouteRegistrar))]
    public class DefaultRouteRegistrar : IRouteRegistrar
    {
        #region Constructors

        [ImportingConstructor]
        public DefaultRouteRegistrar()
        {
        }

        #endregion

        /// <summary>
        /// Adds the default route, controller/action/id, which leads to Home/Index.
        /// </summary>
        public void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
