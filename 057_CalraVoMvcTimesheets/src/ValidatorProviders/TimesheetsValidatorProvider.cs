/*
 * Attaches an HoursMinutesValidator to each model property marked with
 * HoursMinutesValidationAttribute, and is exported through MEF as an AssociatedValidatorProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.Web.Mvc;
using CalraVo.Mvc.Common.ModelValidation;
using CalraVo.Mvc.Timesheets.Validators;

namespace CalraVo.Mvc.Timesheets.ValidatorProviders
{
    [Export(typeof(AssociatedValidatorProvider))]
    public class TimesheetsValidatorProvider : AssociatedValidatorProvider
    {
        protected override IEnumerable<ModelValidator> GetValidators(ModelMetadata metadata, ControllerContext context, IEnumerable<Attribute> attributes)
        {
            // The attribute allows only one use per property, so at most one validator is yielded
            // per property, and unmarked properties get none.
            foreach (var attr in attributes.OfType<HoursMinutesValidationAttribute>())
            {
                yield return new HoursMinutesValidator(metadata, context);
            }
        }
    }
}
