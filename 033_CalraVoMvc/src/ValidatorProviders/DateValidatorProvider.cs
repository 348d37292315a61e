using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Web.Mvc;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Core.Web.Validators;

namespace CalraVo.Mvc.ValidatorProviders
{
    /// <summary>
    /// Represents a provider that can supply validators for the DateValidationAttribute class.
    /// </summary>
    [Export(typeof(AssociatedValidatorProvider))]
    public class DateValidatorProvider : AssociatedValidatorProvider
    {
        #region Overriden Methods

        /// <summary>
        /// When overriden, returns a list of validators for the specified metadata model.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        /// <param name="context">The context.</param>
        /// <param name="attributes">The attributes.</param>
        /// <returns>The model validators.</returns>
        protected override IEnumerable<ModelValidator> GetValidators(ModelMetadata metadata, ControllerContext context, IEnumerable<Attribute> attributes)
        {
            // One validator is added per DateValidationAttribute, so two such attributes give two
            // identical validators.
            foreach (DateValidationAttribute attribute in attributes.OfType<DateValidationAttribute>())
            {
                yield return new DateModelValidator(metadata, context);
            }
        }

        #endregion
    }
}
