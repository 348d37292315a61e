namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    /// Pairs a sheet with one of its records for display; neither part is created here, so both can
    /// be null.
    /// </summary>
    public class ExpenseDetailViewModel
    {
        /// <summary>
        /// Gets or sets the expense sheet.
        /// </summary>
        public ExpenseSheetViewModel ExpenseSheet { get; set; }

        /// <summary>
        /// Gets or sets the expense record.
        /// </summary>
        public ExpenseRecordViewModel ExpenseRecord { get; set; }
    }
}
