using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common.ValidatorProviders;
using Sage.Client.Core.Web.Attributes;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    /// <summary>
    ///  View model for ExpenseSheet, containing Expense Sheet details, note there are no Expense Items as they are only returned in the Expense GRAC call.
    ///  ViewModels are the classes used to transfer data between MVC client and Server. If the client calls the server to populate the client is responsible for converting 
    ///  the data passed back into the Viewmodel class. If the client submits data to the server, it is responsible for converting the Viewmodel into the business object to be 
    ///  submitted to the server.
    /// </summary>
    /// <remarks>
    /// The <see cref="CurrencyViewModel"/> implies we assume no more than one Branch/Currency is available to the user, a more comprehensive solution
    /// would be a list of these values.
    /// </remarks>
    [BusinessObjectLink("MideRio.Contracts.TimesheetsAndExpenses.IExpense")]
    public class ExpenseSheetViewModel
    {
        /// <summary>
        /// The Client Id
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public long? ClaimSheetId { get; set; }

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
        /// The Reference supplied for an Expense.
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
        /// The Expense Sheet is rejected this is the reason why. Only use when downloading existing Sheet that id already Rejected.
        /// </summary>
        public string RejectReason { get; set; }

        /// <summary>
        /// The combined opLock, which allows for updates & also checks for the presence of records being deleted
        /// and may be displayed in a resource URI in atom views.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public byte[] CombinedOpLock { get; set; }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        /// <remarks>
        /// This is here because the framework requires it, but the viewmodel should not be constructed this way, ie bypassing the Business logic
        /// </remarks>
        public ExpenseSheetViewModel()
        {
            // The default claim date is today's date in the current culture's short date format,
            // because ClaimDate is bound as a string and parsed back later.
            this.ClaimDate = System.DateTime.Today.ToShortDateString();

            // Currencies is created here so every other constructor can call InitCurrencies or set
            // currency fields on it without a null check.
            this.Currencies = new CurrencyViewModel();
        }

        /// <summary>
        /// Constructor which takes the <see cref="IExpenseConfirmation"/> returned by service.
        /// </summary>        
        /// <param name="expenseConfirmation">The <see cref="IExpenseConfirmation"/>.</param>    
        /// <remarks>
        /// It is here as Save will return the IExpense with some properties changed, eg OpLock.
        /// </remarks>

        public ExpenseSheetViewModel(IExpenseConfirmation expenseConfirmation) : this()
        {
            // Every field is copied from the confirmation, including CombinedOpLock, so the next
            // save carries the lock the service has just returned.
            this.ClaimSheetId = expenseConfirmation.ClaimSheetId;
            this.ClaimNumber = expenseConfirmation.ClaimNumber;
            this.PaymentMethod = expenseConfirmation.PaymentMethod;
            this.SupplierAccountId = expenseConfirmation.SupplierAccountId;
            this.BankAccountId = expenseConfirmation.BankAccountId;
            this.NominalAccountNumber = expenseConfirmation.NominalAccountNumber;
            // The date goes back to a short date string so it round-trips through the same string
            // binding and DateValidation as user input.
            this.ClaimDate = expenseConfirmation.ClaimDate.ToShortDateString();
            this.Reference = expenseConfirmation.Reference;
            // Only the selected name and id are set here and the currency list stays empty, so the
            // drop-down has no choices unless InitCurrencies is called later.
            this.Currencies.SelectedCurrencyName = expenseConfirmation.Currency;
            this.Currencies.CurrencyId = expenseConfirmation.CurrencyId;
            this.RejectReason = expenseConfirmation.RejectReason;
            this.CombinedOpLock = expenseConfirmation.CombinedOpLock;
        }

        /// <summary>
        /// Create an Expense View Model populated with the settings. Assumes no existing 
        /// Expense data, ie this is for a new Expense.
        /// </summary>
        /// <param name="settings">The <see cref="IExpenseSettingsForAdd"/> returned by using the add settings endpoint.</param>
        public ExpenseSheetViewModel(IExpenseSettingsForAdd settings) : this()
        {
            // A null settings leaves only the defaults from the parameterless constructor: today's
            // date and an empty currency list.
            if (settings != null)
            {
                this.PaymentMethod = settings.PaymentMethod;
                this.SupplierAccountId = settings.SupplierAccountId;
                this.BankAccountId = settings.BankAccountId;
                this.NominalAccountNumber = settings.NominalAccountNumber;

                // Both show and allow-edit are requested, but InitCurrencies shows the list only
                // when there is at least one currency and allows a change only when there are two
                // or more.
                this.Currencies.InitCurrencies(settings.CurrenciesForUser, true, true);
            }
        }

        /// <summary>
        /// Create an Expense View Model populated with the settings passed.
        /// Only used if create/view Page not called before saving data, eg Save As.
        /// </summary>
        /// <param name="expenseConfirmation">The <see cref="IExpenseConfirmation"/> of the Expense.</param>
        /// <param name="settings">The <see cref="IExpenseSettingsForAdd"/> returned by using the add settings endpoint.</param>
        public ExpenseSheetViewModel(IExpenseConfirmation expenseConfirmation, IExpenseSettingsForAdd settings) :
            this()
        {
            // The settings supply the defaults and currency list; the confirmation supplies the
            // claim id, number, date, reference, currency and lock.
            if (settings != null)
            {
                this.PaymentMethod = settings.PaymentMethod;
                this.SupplierAccountId = settings.SupplierAccountId;
                this.BankAccountId = settings.BankAccountId;
                this.NominalAccountNumber = settings.NominalAccountNumber;

                this.Currencies.InitCurrencies(settings.CurrenciesForUser, true, true);
            }

            if (expenseConfirmation != null)
            {
                this.ClaimSheetId = expenseConfirmation.ClaimSheetId;
                this.ClaimNumber = expenseConfirmation.ClaimNumber;
                this.ClaimDate = expenseConfirmation.ClaimDate.ToShortDateString();
                this.Reference = expenseConfirmation.Reference;
                this.Currencies.SelectedCurrencyName = expenseConfirmation.Currency;
                this.Currencies.CurrencyId = expenseConfirmation.CurrencyId;
                this.CombinedOpLock = expenseConfirmation.CombinedOpLock;
            }
        }

        /// <summary>
        /// Convert <see cref="ExpenseSheetViewModel"/> to <see cref="IExpenseSheet"/>.
        /// </summary>
        /// <returns>The <see cref="IExpenseSheet"/>.</returns>
        public IExpenseSheet ToExpenseSheet()
        {
            // This is a snapshot of the model's values at this moment; later changes to the view
            // model are not seen by the returned sheet.
            return new ExpenseSheet(this);
        }

        /// <summary>
        /// Implement a class to implement IExpenseSheet with only the properties on Expense Sheet.
        /// </summary>
        private class ExpenseSheet : IExpenseSheet
        {
            /// <summary>
            /// Create an Expense Sheet from an Expense Sheet View Model.
            /// </summary>
            /// <param name="model"><see cref="ExpenseSheetViewModel"/>.</param>
            public ExpenseSheet(ExpenseSheetViewModel model)
            {
                this.ClaimSheetId = model.ClaimSheetId;
                this.ClaimNumber = model.ClaimNumber;
                this.PaymentMethod = model.PaymentMethod;
                this.SupplierAccountId = model.SupplierAccountId;
                this.BankAccountId = model.BankAccountId;
                this.NominalAccountNumber = model.NominalAccountNumber;
                // A null Reference is sent as an empty string, so the sheet never carries a null
                // reference.
                this.Reference = model.Reference == null ? string.Empty : model.Reference;
                DateTime claimDate;
                // If ClaimDate is null or does not parse in the current culture, ClaimDate keeps
                // its default of DateTime.MinValue, and no error is raised here.
                if (DateTime.TryParse(model.ClaimDate, out claimDate))
                {
                    this.ClaimDate = claimDate;
                }
                this.ExpenseSheetStatus = ExpenseSheetStatusEnum.Open; // Always open when saving, Subject to change when Submitted & Confirmed with MC or Rejected.
                // Only the currency id is taken from the nested model, so Currencies must not be
                // null when this runs.
                this.CurrencyId = model.Currencies.CurrencyId;
                this.CombinedOpLock = model.CombinedOpLock;
            }

            #region IExpenseSheet Members

            /// <summary>
            /// The Client Id
            /// </summary>
            public long? ClaimSheetId { get; set; }

            /// <summary>
            /// The Expense number
            /// </summary>
            public string ClaimNumber { get; set; }

            /// <summary>
            /// The default Payment Method for an New Expense.
            /// </summary>
            public PaymentMethodEnum PaymentMethod { get; set; }

            /// <summary>
            /// The Supplier Account for an New Expense
            /// </summary>
            public long? SupplierAccountId { get; set; }

            /// <summary>
            /// The Bank account to Pay from for an New Expense.
            /// </summary>
            public long? BankAccountId { get; set; }

            /// <summary>
            /// The default Nominal account number for an New Expense.
            /// </summary>
            public string NominalAccountNumber { get; set; }

            /// <summary>
            /// The Reference supplied for an Expense.
            /// </summary>
            public string Reference { get; set; }

            /// <summary>
            /// Status of the sheet, in this case 'new' or 'open'.
            /// </summary>
            public ExpenseSheetStatusEnum ExpenseSheetStatus { get; set; }

            /// <summary>
            /// This is the currency for the user, defaults to base currency if more than one (none have Erate).
            /// </summary>
            public long CurrencyId { get; set; }

            /// <summary>
            /// The Claim Date, this must be a valid Accounting date.
            /// </summary>
            public DateTime ClaimDate { get; set; }

            /// <summary>
            /// The total value of the Expense Sheet, should come from the Expenses on the Claim sheet.
            /// </summary>
            public decimal? GrossAmountTotal { get; set; }

            /// <summary>
            /// The Expense Sheet is rejected this is the reason why. Only use when downloading existing Sheet that id already Rejected.
            /// </summary>
            public string RejectReason { get; set; }

            /// <summary>
            /// The combined opLock, which allows for updates & also checks for the presence of records being deleted
            /// and may be displayed in a resource URI in atom views.
            /// </summary>
            public byte[] CombinedOpLock { get; set; }

            #endregion
        }
    }
}
