using System;
using System.ComponentModel.Composition;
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
        private bool MatchController(Client.Core.Web.Contracts.IControllerMetadata metadata, String requestedControllerName)
        {
            // Names are compared with the invariant culture ignoring case, so "home" and "Home"
            // both match a controller exported under either spelling.
            return metadata.Name.Equals(requestedControllerName, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
