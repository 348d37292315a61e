namespace CalraVo.Mvc.Expenses.ViewModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// The view model for ExpenseTransaction Acknowledgement.
    /// </summary>
    public class ExpenseActionConfirmViewModel 
    {
        /// <summary>
        /// Initializes a new instance of the ExpenseActionConfirmViewModel class.
        /// </summary>
        public ExpenseActionConfirmViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExpenseActionConfirmViewModel class.
        /// </summary>
        /// <param name="expense">The IExpense</param>
        public ExpenseActionConfirmViewModel(IExpenseConfirmation expense) : this()
        {
            if (expense != null)
            {
                // Reading .Value throws if the confirmation has no ClaimSheetId, because this
                // property is a non-nullable long.
                this.ClaimSheetId = expense.ClaimSheetId.Value;
                this.CombinedOpLock = expense.CombinedOpLock;
                this.ClaimNumber = expense.ClaimNumber;
                this.ClaimDate = expense.ClaimDate.ToShortDateString();
                // Missing amounts become 0 rather than null, so the page always shows a number.
                this.GrossAmountTotal = expense.GrossAmountTotal ?? 0;
                // The status shown is the enum member name, not translated text.
                this.Status = expense.ExpenseSheetStatus.ToString();
                this.Currency = expense.Currency;
                this.CurrencySymbol = expense.CurrencySymbol;
                // This sets CombinedOpLock a second time with the same value as above.
                this.CombinedOpLock = expense.CombinedOpLock;
                this.CategoryGroup = expense.CategoryGroup;
                this.CategoryItem = expense.CategoryItem;
                this.DateIncurred = expense.DateIncurred.ToShortDateString();
                this.Quantity = expense.Quantity ?? 0;
                this.GrossAmount = expense.GrossAmount ?? 0;
            }
        }    

        /// <summary>
        /// Gets or sets the ExpenseTransaction's client Id.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public long ClaimSheetId { get; set; }     

        /// <summary>
        /// Gets or sets the Combined OpLock
        /// </summary>  
        [HiddenInput(DisplayValue = false)]
        public byte[] CombinedOpLock { get; set; }

        /// <summary>
        /// Gets or sets the ClaimNumber
        /// </summary>       
        public string ClaimNumber { get; set; }

        /// <summary>
        /// Gets or sets the ClaimDate
        /// </summary>       
        public string ClaimDate { get; set; }

        /// <summary>
        /// Gets or sets the total expense amount
        /// </summary>       
        public decimal? GrossAmountTotal { get; set; }

        /// <summary>
        /// Gets or sets the Status of the Sheet
        /// </summary>
        public string Status { get; set; }           

        /// <summary>
        /// Gets or sets the Currency.  Initialised always.
        /// </summary>
        public string Currency { get; set; }   

        /// <summary>
        /// Gets or sets the currency's symbol.  Initialised always.
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Gets or sets the item's date incurred.
        /// </summary>
        public string DateIncurred { get; set; }

        /// <summary>
        /// Gets or sets the item's project.
        /// </summary>
        public string ProjectDescription { get; set; }

        /// <summary>
        /// Gets or sets the item's category group.
        /// </summary>
        public string CategoryGroup { get; set; }

        /// <summary>
        /// Gets or sets the item's category item.
        /// </summary>
        public string CategoryItem { get; set; }

        /// <summary>
        /// Gets or sets the item's quantity.
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the item's gross amount.
        /// </summary>
        public decimal? GrossAmount { get; set; }

    }
}
