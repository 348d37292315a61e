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
    }
}
