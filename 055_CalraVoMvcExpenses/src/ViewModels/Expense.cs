/*
 * Flattens the expense sheet and expense record fields into one object that implements IExpense,
 * IExpenseSheet and IExpenseRecord, so a single instance can be passed wherever any of those
 * contracts is expected. One constructor maps the nested AmendExpenseViewModel and another maps
 * the flat ExpensesViewModel. The parameterless constructor serves callers that set only a few
 * properties, as ExpensesToActionViewModel.ToExpenseList does. Both mapping constructors mark the
 * sheet and the record as Draft, parse the dates from text and turn a nullable receipt selection
 * into the enum.
 */
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    internal class Expense : IExpense, IExpenseSheet, IExpenseRecord
    {
        public Expense()
        {

        }

        /// <summary>
        /// ExpenseSheet, ExpenseRecord and their nested Currencies, CategoryGroups, CategoryItems
        /// and ReceiptAttachedList must be non-null, because each is dereferenced without a check.
        /// This constructor leaves GrossAmountTotal null.
        /// </summary>
        public Expense(AmendExpenseViewModel model)
        {
            // Expense Sheet
            ClaimSheetId = model.ExpenseSheet.ClaimSheetId;
            ClaimNumber = model.ExpenseSheet.ClaimNumber;
            PaymentMethod = model.ExpenseSheet.PaymentMethod;
            SupplierAccountId = model.ExpenseSheet.SupplierAccountId;
            BankAccountId = model.ExpenseSheet.BankAccountId;
            NominalAccountNumber = model.ExpenseSheet.NominalAccountNumber;
            Reference = model.ExpenseSheet.Reference;
            CombinedOpLock = model.ExpenseSheet.CombinedOpLock;

            var claimDate = new System.DateTime();
            // TryParse uses the current culture, and when the text is empty or cannot be parsed,
            // ClaimDate keeps its default DateTime value instead of throwing.
            if (System.DateTime.TryParse(model.ExpenseSheet.ClaimDate, out claimDate))
            {
                ClaimDate = claimDate;
            }

            // The status is set to Draft whatever state the claim held before.
            ExpenseSheetStatus = ExpenseSheetStatusEnum.Draft;
            CurrencyId = model.ExpenseSheet.Currencies.CurrencyId;

            // Expense Record
            ClaimRecordId = model.ExpenseRecord.ClaimRecordId;
            ProjectItemId = model.ExpenseRecord.ProjectItemId;
            CategoryGroupId = model.ExpenseRecord.CategoryGroups.ClaimCategoryGroup;
            CategoryItemId = model.ExpenseRecord.CategoryItems.ClaimCategoryItem;
            ExpenseRecordStatus = ExpenseSheetStatusEnum.Draft;

            // claimDate is reused as the out variable, and a failed parse leaves DateIncurred at
            // its default rather than taking the claim date.
            if (System.DateTime.TryParse(model.ExpenseRecord.DateIncurred, out claimDate))
            {
                DateIncurred = claimDate;
            }

            // Null or empty notes become an empty string here, whereas the ExpensesViewModel
            // constructor copies Notes as it is.
            Notes = string.IsNullOrEmpty(model.ExpenseRecord.Notes) ? string.Empty : model.ExpenseRecord.Notes;
            Quantity = model.ExpenseRecord.Quantity;
            GrossAmount = model.ExpenseRecord.GrossAmount;
            NetAmount = model.ExpenseRecord.NetAmount;
            TaxAmount = model.ExpenseRecord.TaxAmount;
            // A null receipt selection becomes enum value 0, and a selection of 2 casts to
            // whichever member has the value 2.
            ReceiptAttached = (ExpenseReceiptAttachedStatusEnum)(model.ExpenseRecord.ReceiptAttachedList.ReceiptAttached.HasValue ? model.ExpenseRecord.ReceiptAttachedList.ReceiptAttached.Value : 0);
        }

        /// <summary>
        /// Maps the flat ExpensesViewModel, which carries the sheet and record fields side by side,
        /// including ClaimRecordId.
        /// </summary>
        public Expense(ExpensesViewModel model)
        {
            // Expense Sheet
            ClaimSheetId = model.ClaimSheetId;
            ClaimRecordId = model.ClaimRecordId;
            ClaimNumber = model.ClaimNumber;
            PaymentMethod = model.PaymentMethod;
            SupplierAccountId = model.SupplierAccountId;
            BankAccountId = model.BankAccountId;
            NominalAccountNumber = model.NominalAccountNumber;
            Reference = model.Reference;

            var claimDate = new System.DateTime();
            if (System.DateTime.TryParse(model.ClaimDate, out claimDate))
            {
                ClaimDate = claimDate;
            }

            ExpenseSheetStatus = ExpenseSheetStatusEnum.Draft;
            CurrencyId = model.Currencies.CurrencyId;
            // Both GrossAmountTotal and GrossAmount are taken from the single model.GrossAmount,
            // with null turning into 0m. For example, a null amount gives 0 for both, and 12.50
            // gives 12.50 for both.
            GrossAmountTotal = model.GrossAmount.HasValue ? model.GrossAmount : 0m;

            // Expense Record
            ProjectItemId = model.ProjectItemId;
            CategoryGroupId = model.CategoryGroups.ClaimCategoryGroup;
            CategoryItemId = model.CategoryItems.ClaimCategoryItem;
            ExpenseRecordStatus = ExpenseSheetStatusEnum.Draft;

            // A failed parse leaves DateIncurred at its default DateTime value.
            if (System.DateTime.TryParse(model.DateIncurred, out claimDate))
            {
                DateIncurred = claimDate;
            }

            Notes = model.Notes;
            Quantity = model.Quantity;
            GrossAmount = model.GrossAmount.HasValue ? model.GrossAmount : 0m;
            NetAmount = model.NetAmount;
            TaxAmount = model.TaxAmount;
            ReceiptAttached = (ExpenseReceiptAttachedStatusEnum)(model.ReceiptAttachedList.ReceiptAttached.HasValue ? model.ReceiptAttachedList.ReceiptAttached.Value : 0);
            CombinedOpLock = model.CombinedOpLock;
        }

        public long? ClaimSheetId { get; set; }

        public string ClaimNumber { get; set; }

        public PaymentMethodEnum PaymentMethod { get; set; }

        public long? SupplierAccountId { get; set; }

        public long? BankAccountId { get; set; }

        public string NominalAccountNumber { get; set; }

        public string Reference { get; set; }

        public System.DateTime ClaimDate { get; set; }

        public ExpenseSheetStatusEnum ExpenseSheetStatus { get; set; }

        public long CurrencyId { get; set; }

        public decimal? GrossAmountTotal { get; set; }

        public string RejectReason { get; set; }

        public byte[] CombinedOpLock { get; set; }

        public long? ClaimRecordId { get; set; }

        public long? ProjectId { get; set; }

        public long? ProjectItemId { get; set; }

        public long? CategoryGroupId { get; set; }

        public long? CategoryItemId { get; set; }

        public ExpenseSheetStatusEnum ExpenseRecordStatus { get; set; }

        public System.DateTime DateIncurred { get; set; }

        public string Notes { get; set; }

        public long? TaxCodeId { get; set; }

        public decimal? Quantity { get; set; }

        public decimal? GrossAmount { get; set; }

        public decimal? NetAmount { get; set; }

        public decimal? TaxAmount { get; set; }

        public ExpenseReceiptAttachedStatusEnum ReceiptAttached { get; set; }
    }
}
