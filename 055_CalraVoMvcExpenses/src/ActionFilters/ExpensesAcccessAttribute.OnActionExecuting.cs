using System.Web.Mvc;
using System.Web.Routing;
using CalraVo.Mvc.Expenses.Controllers;

namespace CalraVo.Mvc.Expenses.ActionFilters
{
    /// <summary>
    /// Expense actions are only for users whose expense entry is enabled: others are sent to the
    /// "expense entry invalid" page.
    /// </summary>
    public partial class ExpensesAcccessAttribute
    {
        public void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!ExpensesRepository.IsExpenseEntryEnabled())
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
