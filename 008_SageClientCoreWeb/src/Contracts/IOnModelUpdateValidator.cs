using System.Collections.Generic;
using System.Web.Mvc;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Defines a validator that runs when a controller action updates a model.
    /// </summary>
    public interface IOnModelUpdateValidator
    {
        /// <summary>
        /// Gets the controller action name.
        /// </summary>
        /// <value>The controller action name.</value>
        string ControllerActionName { get; }

        /// <summary>
        /// Validates whether the controller for the specified controller
        /// should/can execute on the current <see cref="IValueProvider"/>
        /// instance.
        /// </summary>
        /// <param name="controllerContext">The context of the controller in
        /// question.</param>
        /// <param name="valueProvider">The <see cref="IValueProvider"/> of the
        /// controller in question.</param>
        /// <returns>A collection of errors that explains validation failures.</returns>
        IEnumerable<ModelValidationResult> Validate(ControllerContext controllerContext, IValueProvider valueProvider);
    }
}
