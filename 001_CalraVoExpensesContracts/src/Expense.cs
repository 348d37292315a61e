/*
 * Flat data contract that merges one expense sheet's header fields with one expense record's
 * fields, plus display text for currency and category. Both copying constructors go through
 * PopulateExpenseSheet and then PopulateExpenseRecord. These two methods set disjoint groups of
 * properties and skip a null source, so their order does not matter. Only the IExpenseConfirmation
 * constructor fills Currency, CurrencySymbol, CategoryGroup and CategoryItem, because neither
 * populate method touches them.
 */
namespace CalraVo.Expenses.Contracts
{
    using System;
    using System.Runtime.Serialization;
    using MideRio.Contracts.People;
    using MideRio.Contracts.TimesheetsAndExpenses;

    [DataContract]
    public class Expense : IExpenseConfirmation
    {
        #region Constructors

        /// <summary>
        /// Leaves every property at its default: null for references and nullables, 0 for
        /// CurrencyId and the enums, and DateTime.MinValue for both dates.
        /// </summary>
        public Expense()
        {
        }

        /// <summary>
        /// For these calls to compile, IExpense must convert to both IExpenseSheet and
        /// IExpenseRecord. Currency, CurrencySymbol, CategoryGroup and CategoryItem stay null on
        /// this path.
        /// </summary>
        public Expense(IExpense expense)
        {
            // A null source gives an all-default Expense instead of throwing.
            if (expense != null)
            {
                this.PopulateExpenseSheet(expense);
                this.PopulateExpenseRecord(expense);
            }
        }

        public Expense(IExpenseConfirmation expense)
        {
            if (expense != null)
            {
                this.PopulateExpenseSheet(expense);
                this.PopulateExpenseRecord(expense);
                // These four display strings come only from IExpenseConfirmation; the populate
                // calls above copy the ids but not the names.
                this.Currency = expense.Currency;
                this.CurrencySymbol = expense.CurrencySymbol;
                this.CategoryGroup = expense.CategoryGroup;
                this.CategoryItem = expense.CategoryItem;
            }
        }

        #endregion

        #region Properties

        #region IExpenseSheet Members

        [DataMember]
        public long? ClaimSheetId { get; set; }

        [DataMember]
        public string ClaimNumber { get; set; }

        [DataMember]
        public PaymentMethodEnum PaymentMethod { get; set; }

        [DataMember]
        public long? SupplierAccountId { get; set; }

        [DataMember]
        public long? BankAccountId { get; set; }

        [DataMember]
        public string NominalAccountNumber { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public DateTime ClaimDate { get; set; }

        [DataMember]
        public ExpenseSheetStatusEnum ExpenseSheetStatus { get; set; }

        [DataMember]
        public long CurrencyId { get; set; }

        /// <summary>
        /// PopulateExpenseSheet copies only CurrencyId, so these text forms are set by the
        /// confirmation constructor or by direct assignment.
        /// </summary>
        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public string CurrencySymbol { get; set; }

        [DataMember]
        public decimal? GrossAmountTotal { get; set; }

        [DataMember]
        public string RejectReason { get; set; }

        /// <summary>
        /// PopulateExpenseSheet stores the array reference it is given without cloning it.
        /// </summary>
        [DataMember]
        public byte[] CombinedOpLock { get; set; }

        #endregion

        #region IExpenseRecord members

        [DataMember]
        public long? ClaimRecordId { get; set; }

        [DataMember]
        public long? ProjectId { get; set; }

        [DataMember]
        public long? ProjectItemId { get; set; }

        [DataMember]
        public long? CategoryGroupId { get; set; }

        [DataMember]
        public string CategoryGroup { get; set; }

        [DataMember]
        public long? CategoryItemId { get; set; }

        [DataMember]
        public string CategoryItem { get; set; }

        /// <summary>
        /// The record status uses ExpenseSheetStatusEnum, the same enum type as the sheet status.
        /// </summary>
        [DataMember]
        public ExpenseSheetStatusEnum ExpenseRecordStatus { get; set; }

        [DataMember]
        public DateTime DateIncurred { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public long? TaxCodeId { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? GrossAmount { get; set; }

        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public decimal? TaxAmount { get; set; }

        [DataMember]
        public ExpenseReceiptAttachedStatusEnum ReceiptAttached { get; set; }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Overwrites every sheet-level property except Currency and CurrencySymbol, including
        /// RejectReason and CombinedOpLock. A null argument leaves the object untouched.
        /// </summary>
        public void PopulateExpenseSheet(IExpenseSheet expenseSheet)
        {
            if (expenseSheet != null)
            {
                this.ClaimSheetId = expenseSheet.ClaimSheetId;
                this.ClaimNumber = expenseSheet.ClaimNumber;
                this.PaymentMethod = expenseSheet.PaymentMethod;
                this.SupplierAccountId = expenseSheet.SupplierAccountId;
                this.BankAccountId = expenseSheet.BankAccountId;
                this.NominalAccountNumber = expenseSheet.NominalAccountNumber;
                this.Reference = expenseSheet.Reference;
                this.ClaimDate = expenseSheet.ClaimDate;
                this.ExpenseSheetStatus = expenseSheet.ExpenseSheetStatus;
                this.CurrencyId = expenseSheet.CurrencyId;
                this.GrossAmountTotal = expenseSheet.GrossAmountTotal;
                this.RejectReason = expenseSheet.RejectReason;
                this.CombinedOpLock = expenseSheet.CombinedOpLock;
            }
        }

        /// <summary>
        /// Copies the record ids, status, date, notes, quantity, amounts and receipt flag, but not
        /// the CategoryGroup or CategoryItem names; a null argument leaves the object untouched.
        /// </summary>
        public void PopulateExpenseRecord(IExpenseRecord expenseRecord)
        {
            if (expenseRecord != null)
            {
                this.ClaimRecordId = expenseRecord.ClaimRecordId;
                this.ProjectId = expenseRecord.ProjectId;
                this.ProjectItemId = expenseRecord.ProjectItemId;
                this.CategoryGroupId = expenseRecord.CategoryGroupId;
                this.CategoryItemId = expenseRecord.CategoryItemId;
                this.ExpenseRecordStatus = expenseRecord.ExpenseRecordStatus;
                this.DateIncurred = expenseRecord.DateIncurred;
                this.Notes = expenseRecord.Notes;
                this.TaxCodeId = expenseRecord.TaxCodeId;
                this.Quantity = expenseRecord.Quantity;
                // Gross, net and tax amounts are copied as given; nothing here recomputes one
                // amount from the others.
                this.GrossAmount = expenseRecord.GrossAmount;
                this.NetAmount = expenseRecord.NetAmount;
                this.TaxAmount = expenseRecord.TaxAmount;
                this.ReceiptAttached = expenseRecord.ReceiptAttached;
            }
        }

        #endregion
    }
}
