using System.Web.Mvc;
using System.Web.Routing;
using CalraVo.Mvc.Expenses.Controllers;

namespace CalraVo.Mvc.Expenses.ActionFilters
{
    /// <summary>
    /// Claims can only be added or changed by users whose payment method is valid: others are sent
    /// to the "expense entry invalid" page.
    /// </summary>
    public partial class ExpensePaymentMethodAccessAttribute
    {
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!ExpensesRepository.IsPaymentMethodValid())
            {
                filterContext.Result = new RedirectToRouteResult(new RouteValueDictionary
                    {
                        { "controller", ExpensesInvalidController.ControllerName },
                        { "action", ExpensesInvalidController.ExpenseEntryInvalidAction }
                    });
            }
        }
    }
}
