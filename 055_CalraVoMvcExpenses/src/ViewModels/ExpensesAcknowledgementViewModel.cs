namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.Collections.Generic;

    /// <summary>
    /// Is the model for Acknowledgement Page, contains a list of <see cref="ExpenseActionConfirmViewModel"/>
    /// </summary>
    public class ExpensesAcknowledgementViewModel
    {
        /// <summary>
        /// assets if the Submit button should be displayed
        /// </summary>
        public bool AllowSubmission;

        /// <summary>
        /// If we are allowing adding new Expenses Items
        /// </summary>
        public bool AllowAddNewItem;

        /// <summary>
        /// Initializes a new instance of the ExpensesAcknowledgementViewModel class.
        /// </summary>
        public ExpensesAcknowledgementViewModel()
        {
            // Expenses starts as an empty list, so ToExpenseList returns an empty list rather than
            // failing when nothing was added.
            this.DisplayLines = false;
            this.Expenses = new List<ExpenseActionConfirmViewModel>();
        }

        /// <summary>
        /// gets or sets the list of <see cref="ExpenseActionConfirmViewModel"/>.
        /// </summary>
        public List<ExpenseActionConfirmViewModel> Expenses { get; set; }

        /// <summary>
        /// Gets or sets InLineText
        /// </summary>
        public string InLineText { get; set; }

        /// <summary>
        /// Gets or sets DisplayLines
        /// </summary>
        public bool DisplayLines { get; set; }

        /// <summary>
        /// Gets or sets whether to display item fields based on whether categories are used
        /// </summary>
        public bool UseCategories { get; set; }

        /// <summary>
        /// Convert a view model to list of just the ClaimSheetIds
        /// </summary>
        /// <returns>The list of ClaimSheetIds</returns>
        public List<long> ToExpenseList()
        {
            List<long> expenseIds = new List<long>();
            foreach (var item in this.Expenses)
            {
                // Each id is added in list order with no duplicate check, so an expense listed
                // twice gives its id twice.
                expenseIds.Add(item.ClaimSheetId);
            }

            return expenseIds;
        }

        
    }
}
