/*
 * Validates date values held as strings. On the server, a non-empty string model that fails
 * DateRangeValidator.IsValidDate yields one error carrying its message. On the client, the
 * validator emits a "dateFormatCheck" rule.
 */
extern alias mvc;
using System.Collections.Generic;
using System.Web.Mvc;
using Sage.Common.Resources;

namespace Sage.Client.Core.Web.Validators
{
  public class DateModelValidator : ModelValidator
  {
    public DateModelValidator(ModelMetadata metadata, ControllerContext context)
      : base(metadata, context)
    {
    }

    public override IEnumerable<ModelValidationResult> Validate(object container)
    {
      var invalid = string.Empty;

      // Null models, non-string models and empty strings all pass without an error.
      if (this.Metadata.Model != null)
      {
        string field = this.Metadata.Model as string;
        if (!string.IsNullOrEmpty(field))
        {
          if (!DateRangeValidator.IsValidDate(field, out invalid))
          {
            yield return new ModelValidationResult { Message = invalid };
          }
        }
      }
    }

    public override IEnumerable<mvc::System.Web.Mvc.ModelClientValidationRule> GetClientValidationRules()
    {
      // The error message is built from DisplayName, so the client shows the field's display name
      // before "is not a valid date."
      yield return new mvc::System.Web.Mvc.ModelClientValidationRule()
      {
          ValidationType = "dateFormatCheck",
          ErrorMessage = string.Format("{0} is not a valid date.", this.Metadata.DisplayName)
      };
    }
  }
}
