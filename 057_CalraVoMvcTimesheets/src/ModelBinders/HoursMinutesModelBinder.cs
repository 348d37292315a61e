using System;
using System.ComponentModel.Composition;
using System.Web.Mvc;
using Sage.Client.Core.Web.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using CalraVo.Mvc.Timesheets.ViewModels;

namespace CalraVo.Mvc.Timesheets.ModelBinders
{
    /// <summary>
    /// Exported through MEF and registered for HoursMinutes. It tries three posted forms in order:
    /// the compound value, then DecimalHours, then separate Hours and Minutes.
    /// </summary>
    [Export(typeof(ICustomModelBinder))]
    public class HoursMinutesModelBinder : ICustomModelBinder
    {
        // Implementation of IModelBinder

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (bindingContext == null)
            {
                throw new ArgumentNullException("bindingContext");
            }

            // in order for this to work your class must contain one or more valid 
            // forms of decimal representation
            var name = bindingContext.ModelName;

            // (1) try to bind from compound "hrsmins" value
            var valueResult = bindingContext.ValueProvider.GetValue(name);
            if (valueResult != null && !string.IsNullOrEmpty(valueResult.AttemptedValue))
            {
                // work out the WorkUnit
                var workUnitResult = bindingContext.ValueProvider.GetValue(name + ".WorkUnit");
                // Defaults to hours-and-minutes when no work unit is posted or the posted one is
                // not a valid enum name.
                var workUnit = WorkUnitEnum.HoursMinutes;

                if (workUnitResult != null)
                {
                    // the work unit was posted with the form data
                    WorkUnitEnum temp;
                    if (Enum.TryParse(workUnitResult.AttemptedValue, out temp))
                    {
                        workUnit = temp;
                    }
                }

                // a work unit already present on the model takes precedence over the posted one
                var model = bindingContext.Model as HoursMinutes;
                // When a model already exists, its WorkUnit overrides any posted value.
                if (model != null)
                {
                    workUnit = model.WorkUnit;
                }

                return new HoursMinutes(valueResult.AttemptedValue, workUnit);
            }

            // (2) try a "decimalHrs"
            var decimalResult = bindingContext.ValueProvider.GetValue(name + ".DecimalHours");
            if (decimalResult != null && !string.IsNullOrEmpty(decimalResult.AttemptedValue))
            {
                return new HoursMinutes(decimalResult.AttemptedValue, WorkUnitEnum.DecimalHours);
            }

            // (3) bind from individual hrs / mins
            var hoursValueResult = bindingContext.ValueProvider.GetValue(name + ".Hours");
            var minutesValueResult = bindingContext.ValueProvider.GetValue(name + ".Minutes");

            var hoursValue = string.Empty;
            var minutesValue = string.Empty;

            if (hoursValueResult != null && !string.IsNullOrEmpty(hoursValueResult.AttemptedValue))
            {
                hoursValue = hoursValueResult.AttemptedValue;
            }
            if (minutesValueResult != null && !string.IsNullOrEmpty(minutesValueResult.AttemptedValue))
            {
                minutesValue = minutesValueResult.AttemptedValue;
            }

            // Missing parts become empty strings, so a form with neither part posted gives a bare
            // ",".
            return new HoursMinutes(hoursValue + "," + minutesValue, WorkUnitEnum.HoursMinutes);
        }

        public void RegisterBinder(ModelBinderDictionary dictionary)
        {
            dictionary.Add(BindingType, this);
        }

        public Type BindingType
        {
            get { return typeof(HoursMinutes); }
        }
    }
}
