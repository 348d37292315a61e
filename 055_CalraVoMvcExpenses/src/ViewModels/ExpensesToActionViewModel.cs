/*
 * Carries the expense claims picked for a bulk action and reduces them to minimal IExpense objects
 * for that action.
 */
using System.Collections.Generic;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    public class ExpensesToActionViewModel
    {
        public ExpensesToActionViewModel()
        {
            Expenses = new List<ExpenseActionConfirmViewModel>();
            
        }

        public List<ExpenseActionConfirmViewModel> Expenses { get; set; }

        /// <summary>
        /// Each Expense gets only ClaimSheetId and CombinedOpLock, and every other property keeps
        /// its default. An empty Expenses list gives an empty result.
        /// </summary>
        public List<IExpense> ToExpenseList()
        {
            var expenseList = new List<IExpense>();
            foreach (var expense in Expenses)
            {
                expenseList.Add(new Expense() { ClaimSheetId = expense.ClaimSheetId, CombinedOpLock = expense.CombinedOpLock });
            }
            return expenseList;
        }
    }
}
