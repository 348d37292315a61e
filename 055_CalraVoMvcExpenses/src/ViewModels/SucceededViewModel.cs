namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    /// Model for succeeded Expense searches
    /// </summary>
    public class SucceededViewModel
    {
        /// <summary>
        /// Initializes a new instance of the SucceededViewModel class.
        /// </summary>
        public SucceededViewModel()
        {
        }

        /// <summary>
        /// Gets or sets the Claim Number
        /// </summary>
        public string ClaimNumber { get; set; }

        /// <summary>
        /// Gets or sets the Claim Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the Currency name
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or sets the item's currency symbol
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Gets or sets the Claim Total
        /// </summary>
        public decimal? GrossAmountTotal { get; set; }
    }
}
