extern alias mvc;
namespace CalraVo.Mvc.Timesheets.Validators
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using CalraVo.Mvc.Timesheets.ViewModels;

    /// <summary>
    /// Validate the HoursMinutes values.
    /// </summary>
    public class HoursMinutesValidator : ModelValidator
    {
        /// <summary>
        /// Internal constructor so only our code can make us. 
        /// </summary>
        /// <param name="metadata">Meta data.</param>
        /// <param name="context">Controller context.</param>
        internal HoursMinutesValidator(ModelMetadata metadata, ControllerContext context)
            : base(metadata, context)
        {
        }

        /// <summary>
        /// Performs validation according to the time unit. 
        /// </summary>
        /// <param name="container">Container object.</param>
        /// <returns>Validation results.</returns>
        public override IEnumerable<ModelValidationResult> Validate(object container)
        {
            ModelValidationResult validationResult = null;
            // A null model yields no results, so an absent time passes server-side validation
            // here.
            if (Metadata.Model != null)
            {
                // Hours must be valid.
                var hm = Metadata.Model as HoursMinutes;
                // Only the Hours unit is validated as decimal hours; every other unit is checked
                // as separate hours and minutes.
                if (hm.WorkUnit == WorkUnitEnum.Hours) // == Decimal
                {
                    validationResult = this.ValidateDecimalValue(hm);
                }
                else
                {
                    validationResult = this.ValidateHoursMinutes(hm);
                }
            }

            // At most one result is produced, so the hours error hides any minutes error.
            if (validationResult != null)
            {
                yield return validationResult;
            }
        }

        /// <summary>
        /// Validate the decimal value using its attributes.
        /// </summary>
        /// <param name="hm">Object containing field under test.</param>
        /// <returns>Result of validation.</returns>
        private ModelValidationResult ValidateDecimalValue(HoursMinutes hm)
        {
            // The limits come from the Range attribute on HoursMinutes.DecimalHours, so changing
            // that attribute changes this check and its message.
            var range = this.GetRange(this.GetProperty("DecimalHours"));

            // DecimalHours adds the minutes as a fraction, so 24 hours and 30 minutes gives 24.5
            // and fails the 0 to 24 range.
            if (!range.IsValid(hm.DecimalHours))
            {
                return new ModelValidationResult
                {
                    MemberName = this.Metadata.PropertyName, 
                    Message = string.Format("Hours must be in the range {0} to {1}", range.Minimum, range.Maximum)
                };
            }

            return null;
        }

        /// <summary>
        /// Validate the hours and minutes value using its attributes.
        /// </summary>
        /// <param name="hm">Object containing field under test.</param>
        /// <returns>Result of validation.</returns>
        private ModelValidationResult ValidateHoursMinutes(HoursMinutes hm)
        {
            // Both ranges come from the attributes on HoursMinutes.Hours and HoursMinutes.Minutes.
            var rangeHours = this.GetRange(this.GetProperty("Hours"));
            var rangeMinutes = this.GetRange(this.GetProperty("Minutes"));

            // Tell the user the hours is bad if it is invalid, OR it equals the max and the minutes are greater than zero.
            if (!rangeHours.IsValid(hm.Hours) || (hm.Hours == (int)rangeHours.Maximum && hm.Minutes > 0))
            {
                return new ModelValidationResult
                {
                    MemberName = this.Metadata.PropertyName, 
                    Message = string.Format("Hours must be in the range {0} to {1}", rangeHours.Minimum, rangeHours.Maximum)
                };
            }

            // Minutes are read after rounding, so a stored 59.6 reads as 60 and fails the 0 to 59
            // range.
            if (!rangeMinutes.IsValid(hm.Minutes))
            {
                return new ModelValidationResult
                {
                    MemberName = this.Metadata.PropertyName, 
                    Message = string.Format("Minutes must be in the range {0} to {1}", rangeMinutes.Minimum, rangeMinutes.Maximum)
                };
            }

            return null;
        }

        /// <summary>
        /// Get a property from the HoursMinutes type.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>The requested PropertyInfo.</returns>
        private System.Reflection.PropertyInfo GetProperty(string propertyName)
        {
            // Returns null if the property is renamed, which GetRange does not guard against.
            return typeof(HoursMinutes).GetProperty(propertyName);
        }

        /// <summary>
        /// Get the Range attribute from a property.
        /// </summary>
        /// <param name="propertyInfo">Property info object.</param>
        /// <returns>Range object.</returns>
        private RangeAttribute GetRange(System.Reflection.PropertyInfo propertyInfo)
        {
            // Yields null when the property carries no Range attribute; the server checks would
            // then fail on it, while the client rules below skip it.
            return propertyInfo.GetCustomAttributes(typeof(RangeAttribute), true)
                .Cast<RangeAttribute>().FirstOrDefault();
        }

        /// <summary>
        /// Get client validation rules.
        /// </summary>
        /// <returns>Validation rules for the client.</returns>
        public override IEnumerable<mvc::System.Web.Mvc.ModelClientValidationRule> GetClientValidationRules()
        {
            // The client always gets both the hours and minutes ranges, whatever the work unit.
            var rangeHours = this.GetRange(this.GetProperty("Hours"));
            var rangeMinutes = this.GetRange(this.GetProperty("Minutes"));

            var rules = new List<mvc::System.Web.Mvc.ModelClientValidationRule>();

            if (rangeHours != null)
            {
                rules.Add(new mvc::System.Web.Mvc.ModelClientValidationRangeRule("Hours Value", rangeHours.Minimum, rangeHours.Maximum));
            }

            if (rangeMinutes != null)
            {
                rules.Add(new mvc::System.Web.Mvc.ModelClientValidationRangeRule("Minutes Value", rangeMinutes.Minimum, rangeMinutes.Maximum));
            }

            // The required rule is added unconditionally, so the client demands a value even
            // though the server accepts a null model.
            rules.Add(new mvc::System.Web.Mvc.ModelClientValidationRequiredRule("This field is required"));

            return rules;
        }
    }
}
