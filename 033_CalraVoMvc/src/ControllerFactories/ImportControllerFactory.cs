using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Attributes;

namespace CalraVo.Mvc.ControllerFactories
{
    /// <summary>
    /// Represents a controller factory that will export managed controllers.
    /// </summary>
    [Export(typeof(IControllerFactory))]
    public class ImportControllerFactory : DefaultControllerFactory
    {
        #region Overrides

        /// <summary>
        /// Creates the controller exported under the requested name, else the one the default
        /// factory finds by type name.
        /// </summary>
        /// <remarks>
        /// The export is kept on the web request, so ReleaseController can release it.
        /// </remarks>
        public override IController CreateController(RequestContext requestContext, string controllerName)
        {
            var export = BaseMvcApplication.ImportProvider.FetchMany<IController, Sage.Client.Core.Web.Contracts.IControllerMetadata>()
                .FirstOrDefault(e => MatchController(e.Metadata, controllerName));
            if (export != null)
            {
                requestContext.HttpContext.Items["ControllerExport"] = export;
                return export.Value;
            }
            return base.CreateController(requestContext, controllerName);
        }

        /// <summary>
        /// Releases the controller.
        /// </summary>
        /// <param name="controller">The controller.</param>
        /// <remarks>
        /// This releases the private token on the web request.
        /// </remarks>
        public override void ReleaseController(IController controller)
        {
            // The export handle is looked up from the current request's items, so it is only
            // released on the request that stored it; other requests see null and skip straight to
            // the base release.
            var value = HttpContext.Current.Items["ControllerExport"] as Lazy<IController>;
            if (value != null)
            {
                BaseMvcApplication.ImportProvider.ReleaseExport(value);
            }
            base.ReleaseController(controller);
        }

        #endregion

        /// <summary>
        /// Matches the controller.
        /// </summary>
        /// <remarks>
        /// This checks for a controller match based on the name only.
        /// </remarks>
        /// <param name="metadata">The value.</param>
        private bool MatchController(Sage.Client.Core.Web.Contracts.IControllerMetadata metadata, String requestedControllerName)
        {
            // Names are compared with the invariant culture ignoring case, so "home" and "Home"
            // both match a controller exported under either spelling.
            return metadata.Name.Equals(requestedControllerName, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
