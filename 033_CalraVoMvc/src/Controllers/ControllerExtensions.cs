using System;
using System.Web.Mvc;
using Sage.Client.Common;

namespace CalraVo.Mvc.Controllers
{
    /// <summary>
    /// Represents a extensions class for the <see cref="Controller"/> class.
    /// </summary>
    public static class ControllerExtensions
    {
        /// <summary>
        /// Copies the RuleException model into the model state.
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="ex"></param>
        public static void CopyToModelState(this Controller controller, RuleException ex)
        {
            // An empty prefix makes the overload below add each error under its bare key.
            CopyToModelState(controller, ex, string.Empty);
        }

        /// <summary>
        /// Copies the RuleException model into the model state.
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="ex"></param>
        /// <param name="prefix"></param>
        public static void CopyToModelState(this Controller controller, RuleException ex, string prefix)
        {
            // Each key may carry several messages; every one is added, so one key can end up with
            // multiple model errors.
            foreach (string key in ex.Errors)
            {
                foreach (string message in ex.Errors.GetValues(key))
                {
                    if (String.IsNullOrEmpty(prefix))
                    {
                        controller.ModelState.AddModelError(key, message);
                    }
                    else
                    {
                        // With a prefix such as "Order", a key "Total" is stored as "Order.Total"
                        // so it lines up with nested model binding names.
                        controller.ModelState.AddModelError(prefix + "." + key, message);
                    }
                }
            }
        }
    }
}
