using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.ComponentModel.Composition;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.Contracts;

namespace CalraVo.Mvc.ModelBinders
{
    /// <summary>
    /// Represents an extension model binder.
    /// </summary>
    [Export(typeof(DefaultModelBinder))]
    public class ExtensionModelBinder : DefaultModelBinder
    {
        #region Private Fields

        private IEnumerable<IOnModelUpdateValidator> OnModelUpdateValidators;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ExtensionModelBinder()
        {
            // Validators are fetched once when the binder is built, so plug-ins composed later are
            // not seen by this instance.
            OnModelUpdateValidators = BaseMvcApplication.ImportProvider.FetchMany<IOnModelUpdateValidator>();
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Called from <see cref="BindModel"/> when the model's properties are updated (i.e. when a successful bind is about to return a result). 
        /// </summary>
        /// <remarks>
        /// This allows for additional validation on the model allow to fire model validation events.
        /// </remarks>
        /// <param name="controllerContext">Context information about the request.</param>
        /// <param name="bindingContext">Context information about the model binding.</param>
        protected override void OnModelUpdated(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var validators = FindValidators(controllerContext);
            foreach (var validator in validators)
            {
                foreach (var result in validator.Validate(controllerContext, bindingContext.ValueProvider))
                {
                    // Errors are added before the base call so the base handling sees them in the
                    // model state.
                    bindingContext.ModelState.AddModelError(result.MemberName, result.Message);
                }
            }
            base.OnModelUpdated(controllerContext, bindingContext);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds the appropriate IOnModelUpdateValidator instances.
        /// </summary>
        private IEnumerable<IOnModelUpdateValidator> FindValidators(ControllerContext controllerContext)
        {
            // GetRequiredString throws when the route lacks a controller or action value.
            string controllerName = controllerContext.RouteData.GetRequiredString("controller");
            string actionName = controllerContext.RouteData.GetRequiredString("action");

            // A validator matches on "controller/action", ignoring case, for example
            // "Invoice/Edit".
            return OnModelUpdateValidators.Where(c => c.ControllerActionName.Equals(string.Format("{0}/{1}", controllerName, actionName), StringComparison.InvariantCultureIgnoreCase));
        }

        #endregion
    }
}
