/*
 * Action filter attribute, allowed only on methods, that keeps an expenses repository in a private
 * property, either fetched from the application's shared import provider or passed in through a
 * constructor.
 */
using System;
using System.Web;
using System.Web.Mvc;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Core.Web;

namespace CalraVo.Mvc.Expenses.ActionFilters
{
    [AttributeUsage(AttributeTargets.Method)]
    public partial class ExpensePaymentMethodAccessAttribute : FilterAttribute, IActionFilter
    {
        private IExpensesRepository ExpensesRepository
        {
            get;
            set;
        }

        public ExpensePaymentMethodAccessAttribute()
        {
            // Attribute syntax can pass only constant arguments, so declarative use goes through
            // this constructor and resolves the repository when the attribute is constructed.
            this.ExpensesRepository = BaseMvcApplication.ImportProvider.Fetch<IExpensesRepository>();
        }

        public ExpensePaymentMethodAccessAttribute(IExpensesRepository expensesRepository)
        {
            this.ExpensesRepository = expensesRepository;
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {

        }
    }
}
