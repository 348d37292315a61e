namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.Collections.Specialized;

    /// <summary>
    /// Model for failued Expense searches
    /// </summary>
    public class FailedViewModel
    {
        /// <summary>
        /// Initializes a new instance of the FailedViewModel class.
        /// </summary>
        public FailedViewModel()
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

        /// <summary>
        /// Gets or sets the Claim Status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the Errors
        /// </summary>
        public NameValueCollection Errors { get; set; }
    }
}
