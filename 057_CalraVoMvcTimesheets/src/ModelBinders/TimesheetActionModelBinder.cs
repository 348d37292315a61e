/*
 * Binds a TimesheetAction from the posted "timesheetaction" value, mapping "Save" and "Submit" to
 * their enum members and everything else to Nothing.
 */
using System;
using System.ComponentModel.Composition;
using System.Web.Mvc;
using Sage.Client.Core.Web.Contracts;
using CalraVo.Mvc.Timesheets.ViewModels;

namespace CalraVo.Mvc.Timesheets.ModelBinders
{
    [Export(typeof(ICustomModelBinder))]
    public class TimesheetActionModelBinder : ICustomModelBinder
    {
        // Implementation of IModelBinder

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (bindingContext == null)
            {
                throw new ArgumentNullException("bindingContext");
            }

            // The key is fixed, so every TimesheetAction parameter in a request receives the same
            // value whatever its model name.
            var valueResult = bindingContext.ValueProvider.GetValue("timesheetaction");
            if (valueResult != null && !string.IsNullOrEmpty(valueResult.AttemptedValue))
            {
                // The comparison is exact and case-sensitive, so "save" yields Nothing. The raw
                // value is recorded in ModelState under the key Save or Submit.
                if (valueResult.AttemptedValue.Equals("Save"))
                {
                    // we've determined the action - populate it
                    bindingContext.ModelState.SetModelValue("Save", valueResult);
                    return TimesheetAction.Save;
                }
                else if (valueResult.AttemptedValue.Equals("Submit"))
                {
                    // we've determined the action - populate it
                    bindingContext.ModelState.SetModelValue("Submit", valueResult);
                    return TimesheetAction.Submit;
                }
            }

            // Missing, empty or unknown values all become Nothing, which the weekly controller
            // validates the same way as Save.
            return TimesheetAction.Nothing;
        }

        public void RegisterBinder(ModelBinderDictionary dictionary)
        {
            // Adding a binder for a type that already has one throws, so this binder can be
            // registered only once per dictionary.
            dictionary.Add(BindingType, this);
        }

        public Type BindingType
        {
            get { return typeof (TimesheetAction); }
        }
    }
}
