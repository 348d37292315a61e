namespace CalraVo.Mvc.Expenses.ViewModels
{
    using Sage.Client.Common.Helpers;

    /// <summary>
    /// The view model extensions class
    /// </summary>
    public static class ViewModelExtensions
    {
        /// <summary>
        /// Formats the success message based on the number and types of expenses returned from the web service
        /// </summary>
        /// <param name="model">The view model to format from</param>
        /// <returns>A formatted success message</returns>
        public static string FormatSuccessMessage(this AcknowledgementResultsExpensesViewModel model)
        {
            // The count is taken from SucceededExpenses only, so failed items are not counted.
            return FormatSuccessMessage(model.SucceededExpenses.Count, model.ActionTextForResultLine);
        }

        /// <summary>
        /// Formats the success message based on the given number and types of expenses
        /// </summary>
        /// <param name="count">The number of expenses that were successfully completed</param>
        /// <param name="operation">The present tense operation that was carried out on the items</param>
        /// <returns>A formatted success message</returns>
        private static string FormatSuccessMessage(int count, string operation)
        {
            string tenseString;
            // Only a count of exactly 1 uses the singular; 0 uses the plural, for example "0
            // {plural} have been approved.".
            if (count == 1)
            {
                tenseString = CyraliaConfigurableNameManager.Translate("{ExpenseTransaction/LS}") + " has been";
            }
            else
            {
                tenseString = CyraliaConfigurableNameManager.Translate("{ExpenseTransaction/LP}") + " have been";
            }

            // For example, a count of 2 and an operation of "approved" give "2 {plural name} have
            // been approved.".
            return string.Format("{0} {1} {2}.", count, tenseString, operation);
        }
    }
}
