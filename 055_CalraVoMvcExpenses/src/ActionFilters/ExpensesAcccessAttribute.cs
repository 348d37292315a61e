/*
 * Action filter attribute for single actions or whole controller classes that holds an expenses
 * repository, fetched from the application's import provider or supplied by the caller.
 */
using System;
using System.Web.Mvc;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Core.Web;

namespace CalraVo.Mvc.Expenses.ActionFilters
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public partial class ExpensesAcccessAttribute : FilterAttribute, IActionFilter
    {
        private IExpensesRepository ExpensesRepository
        {
            get;
            set;
        }

        /// <summary>
        /// Used when the attribute is applied in code as an annotation, because attribute arguments
        /// cannot carry a repository instance.
        /// </summary>
        public ExpensesAcccessAttribute()
        {
            this.ExpensesRepository = BaseMvcApplication.ImportProvider.Fetch<IExpensesRepository>();
        }

        /// <summary>
        /// Lets code that builds the filter directly supply its own repository.
        /// </summary>
        public ExpensesAcccessAttribute(IExpensesRepository expensesRepository)
        {
            this.ExpensesRepository = expensesRepository;
        }

        public void OnActionExecuted(ActionExecutedContext filterContext)
        {

        }
    }
}
