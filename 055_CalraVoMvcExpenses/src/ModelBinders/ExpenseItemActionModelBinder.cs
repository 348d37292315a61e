using System;
using System.ComponentModel.Composition;
using System.Web.Mvc;
using Sage.Client.Core.Web.Contracts;
using CalraVo.Mvc.Expenses.ViewModels;

namespace CalraVo.Mvc.Expenses.ModelBinders
{
    /// <summary>
    /// Exported through MEF so the host finds this binder and registers it for ExpenseItemAction
    /// parameters.
    /// </summary>
    [Export(typeof(ICustomModelBinder))]
    public class ExpenseItemActionModelBinder : ICustomModelBinder
    {
        /// <summary>
        /// Gets the type of the object that is going to get bound.
        /// </summary>
        public Type BindingType
        {
            get { return typeof(ExpenseItemAction); }
        }

        /// <summary>
        /// Binds the model by using the specified controller context and binding context.
        /// </summary>
        /// <param name="controllerContext">The controller context.</param>
        /// <param name="bindingContext">The binding context.</param>
        /// <returns>The bound object.</returns>
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (bindingContext == null)
            {
                throw new ArgumentNullException("bindingContext");
            }

            // Reads the form field "expenseitemaction", which the submit button named for the
            // chosen action posts.
            var valueProviderResult = bindingContext.ValueProvider.GetValue("expenseitemaction");
            if (valueProviderResult != null && !string.IsNullOrEmpty(valueProviderResult.AttemptedValue))
            {
                // Matching is exact and case-sensitive, so "save" or "SAVE" falls through to
                // Nothing.
                if (valueProviderResult.AttemptedValue.Equals("Save"))
                {
                    // Records the posted value in model state under "Save" so a redisplayed form
                    // keeps it.
                    bindingContext.ModelState.SetModelValue("Save", valueProviderResult);
                    return ExpenseItemAction.SaveItem;
                }
                if (valueProviderResult.AttemptedValue.Equals("Delete"))
                {
                    bindingContext.ModelState.SetModelValue("Delete", valueProviderResult);
                    return ExpenseItemAction.DeleteItem;
                }
            }

            // Missing, empty or unrecognised values all bind to Nothing rather than failing.
            return ExpenseItemAction.Nothing;
        }

        /// <summary>
        /// Registers the model binder by using the specified dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary containing all of the model binders.</param>
        public void RegisterBinder(ModelBinderDictionary dictionary)
        {
            // Add throws if a binder for ExpenseItemAction is already registered.
            dictionary.Add(BindingType, this);
        }
    }
}
