/*
 * Turns one request field into a List<T> by splitting each raw value on commas and converting each
 * trimmed piece with the TypeDescriptor converter for T, under the invariant culture. The first
 * piece that fails to convert records a model error and yields null instead of a partial list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Web.Mvc;

namespace CalraVo.Mvc.Common.ModelBinders
{
    /// <summary>
    /// Binds a list of values of T from a posted or query-string field that comes either repeated
    /// (id=1&amp;id=2) or as one comma-separated list (id=1,2), as the grids send the selected ids.
    /// </summary>
    public class ValueListModelBinder<T> : IModelBinder
    {
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (bindingContext == null)
            {
                throw new ArgumentNullException("bindingContext");
            }

            var valueResult = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            // A missing field binds to null, not to an empty list.
            if (valueResult == null)
            {
                return null;
            }

            bindingContext.ModelState.SetModelValue(bindingContext.ModelName, valueResult);
            // RawValue is a string array when the field is repeated; otherwise the single
            // attempted value is wrapped so both shapes go through the same loop.
            var values = valueResult.RawValue as string[] ?? new[] { valueResult.AttemptedValue };
            var converter = TypeDescriptor.GetConverter(typeof(T));
            var list = new List<T>();
            foreach (var value in values)
            {
                // Empty pieces are dropped, so "1,,2" gives [1, 2] for int and a value of "" gives
                // an empty list.
                foreach (var part in (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    try
                    {
                        list.Add((T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, part.Trim()));
                    }
                    catch (Exception)
                    {
                        bindingContext.ModelState.AddModelError(bindingContext.ModelName, string.Format("'{0}' is not a valid value.", part));
                        return null;
                    }
                }
            }

            return list;
        }
    }
}
