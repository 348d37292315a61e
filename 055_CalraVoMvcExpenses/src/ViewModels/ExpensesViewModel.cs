using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common.ValidatorProviders;
using Sage.Client.Core.Web.Attributes;
using CalraVo.Mvc.Common.ViewModels;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    /// The view model for Expense Sheet details which are not ExpenseItems.
    /// </summary>
    /// <remarks>
    /// The <see cref="CurrencyViewModel"/> implies we assume no more than one Branch/Currency is available to the user, a more comprehensive solution
    /// would be a list of these values.
    /// </remarks>
    [BusinessObjectLink("MideRio.Contracts.TimesheetsAndExpenses.IExpense")]
    public class ExpensesViewModel
    {
        /// <summary>
        /// Initializes a new instance of the ExpensesViewModel class.
        /// </summary>
        /// <remarks>
        /// This is here because the framework requires it, but the viewmodel should not be constructed this way, ie bypassing the Business logic
        /// </remarks>
        public ExpensesViewModel()
        {
            // Reference and DateIncurred start as empty strings rather than null, while ClaimDate
            // defaults to today's date in short date form.
            this.Reference = string.Empty;
            this.ProjectItemId = null;
            this.ProjectItem = null;
            this.ClaimDate = System.DateTime.Today.ToShortDateString();
            this.DateIncurred = string.Empty;

            // All nested models are created here so the settings constructor and the views can
            // call their Init methods without null checks.
            this.Currencies = new CurrencyViewModel();
            
            this.CategoryGroups = new CategoryGroupViewModel();
            this.CategoryItems = new CategoryItemViewModel();

            this.ReceiptAttachedList = new ReceiptAttachedViewModel();
        }

        /// <summary>
        /// Initializes a new instance of the ExpensesViewModel class.  
        /// </summary>
        /// <param name="settings">The <see cref="IExpenseSettingsForAdd"/> returned by using the add settings endpoint.</param>
        public ExpensesViewModel(IExpenseSettingsForAdd settings) : this()
        {
            // A null settings leaves ShowCategories false and every choice list empty.
            if (settings != null)
            {
                this.ShowCategories = settings.UseExpenseCategories;
                this.Currencies.InitCurrencies(settings.CurrenciesForUser, true, true);
                this.CategoryGroups.InitCategoryGroups(settings.CategoryGroups, true, true);
                // CategoryItemViewModel.InitCategoryItems is called with the same show and edit
                // flags as the other lists.
                this.CategoryItems.InitCategoryItems(settings.CategoryItems, true, true);
                this.ReceiptAttachedList.InitReceiptAttachedEnums(settings.ReceiptAttachedEnums, true, true);
                this.PaymentMethod = settings.PaymentMethod;
                this.SupplierAccountId = settings.SupplierAccountId;
                this.BankAccountId = settings.BankAccountId;
                this.NominalAccountNumber = settings.NominalAccountNumber;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to view/add-edit Category fields on an item
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public bool ShowCategories { get; set; }

        /// <summary>
        /// The Claim Sheet Id, for an existing Claim
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public long? ClaimSheetId { get; set; }

        /// <summary>
        /// The Claim Sheet Id for an existing Claim Record
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public long? ClaimRecordId { get; set; }

        /// <summary>
        /// The Expense number
        /// </summary>
        public string ClaimNumber { get; set; }

        /// <summary>
        /// The default Payment Method for an New Claim. Set to Hidden to Display as Plain Text on a Transaction screen.
        /// </summary>
        [HiddenInput]
        public PaymentMethodEnum PaymentMethod { get; set; }

        /// <summary>
        /// The default SupplierAccountId for an New Claim. Set to Hidden to Display as Plain Text on a Transaction screen.
        /// </summary>
        [HiddenInput]
        public long? SupplierAccountId { get; set; }

        /// <summary>
        /// The default BankAccountId for an New Claim. Set to Hidden to Display as Plain Text on a Transaction screen.
        /// </summary>
        [HiddenInput]
        public long? BankAccountId { get; set; }

        /// <summary>
        /// The default Nominal account number for an New Claim. Set to Hidden to Display as Plain Text on a Transaction screen.
        /// </summary>
        [HiddenInput]
        public string NominalAccountNumber { get; set; }

        /// <summary>
        /// The Reference supplied for an Expense Item.
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// The <see cref="CurrencyViewModel"/>.
        /// </summary>
        public CurrencyViewModel Currencies { get; set; }

        /// <summary>
        /// The Claim Date, note that we accept the dates as strings for ease of data binding, but attach a DateValidation attribute
        /// to ensure the date is converted
        /// </summary>
        [DateValidation]
        public string ClaimDate { get; set; }

        /// <summary>
        /// The Date Incurred, note that we accept the dates as strings for ease of data binding, but attach a DateValidation attribute
        /// to ensure the date is converted
        /// </summary>
        [DateValidation]
        public string DateIncurred { get; set; }

        /// <summary>
        /// The optional Id of the project item for this expense
        /// </summary>
        public long? ProjectItemId { get; set; }

        /// <summary>
        /// The optional <see cref="ProjectItemLookupViewModel"/> of the project item for this expense
        /// </summary>
        public ProjectItemLookupViewModel ProjectItem { get; set; }

        /// <summary>
        /// The <see cref="CategoryGroupViewModel"/>.
        /// </summary>
        public CategoryGroupViewModel CategoryGroups { get; set; }

        /// <summary>
        /// The <see cref="CategoryItemViewModel"/> for ExpenseItem.
        /// </summary>
        public CategoryItemViewModel CategoryItems { get; set; }

        /// <summary>
        /// The Quantity for an ExpenseItem  
        /// </summary>   
        public decimal? Quantity { get; set; }

        /// <summary>
        /// The Gross amount.
        /// </summary>
        public decimal? GrossAmount { get; set; }

        /// <summary>
        /// The Net Amount.
        /// </summary>
        public decimal? NetAmount { get; set; }

        /// <summary>
        /// The Tax Amount.
        /// </summary>
        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// The Tax value.
        /// </summary>
        public decimal? Tax { get; set; }

        /// <summary>
        /// The <see cref="ReceiptAttachedViewModel"/>.
        /// </summary>
        public ReceiptAttachedViewModel ReceiptAttachedList { get; set; }

        /// <summary>
        /// The notes on an ExpenseItem, can accommdate around 64000 chars, but the UI may not be able to display it all!
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// The combined opLock, which allows for updates & also checks for the presence of records being deleted
        /// and may be displayed in a resource URI in atom views.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public byte[] CombinedOpLock { get; set; }

        /// <summary>
        /// Convert to an <see cref="IExpense"/>, note Id conversions and expenses requiring at least one expense line.
        /// </summary>
        /// <returns>The <see cref="IExpense"/> to submit to server.</returns>
        public IExpense ToExpense()
        {
            // The Expense type that does the conversion lives outside these models; this method
            // passes the whole view model to it.
            return new Expense(this);
        }

        /// <summary>
        /// Gets the prefix to apply to a property for Model state to get correct metadata
        /// </summary>
        /// <param name="property">The property to prefix</param>
        /// <returns>The prefixed property name</returns>
        /// <remarks>Specific property names that must be mapped from client only business implementations</remarks>
        public static string PrefixForModelState(string property)
        {
            // Only the two category properties get a prefix, mapping them to their nested models;
            // any other name is returned as it is.
            var prefix = string.Empty;
            switch (property)
            {
                case "ClaimCategoryGroup":
                    prefix = "CategoryGroups.";
                    break;
                case "ClaimCategoryItem":
                    prefix = "CategoryItems.";
                    break;
            }

            return prefix + property;
        }
    }
}
