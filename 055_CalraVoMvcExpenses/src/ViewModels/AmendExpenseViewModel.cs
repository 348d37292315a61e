using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    public class AmendExpenseViewModel
    {
        public AmendExpenseViewModel()
        {
            ExpenseSheet = new ExpenseSheetViewModel();
            ExpenseRecord = new ExpenseRecordViewModel();
            ExpenseAction = new ExpenseItemActionViewModel();
        }

        /// <summary>
        /// Gets or sets the expense sheet view model.
        /// </summary>
        public ExpenseSheetViewModel ExpenseSheet { get; set; }

        /// <summary>
        /// Gets or sets the expense record view model.
        /// </summary>
        public ExpenseRecordViewModel ExpenseRecord { get; set; }

        /// <summary>
        /// Gets or sets the expense item action view model.
        /// </summary>
        public ExpenseItemActionViewModel ExpenseAction { get; set; }

        /// <summary>
        /// Prefix a property with the Expense path for Model State.
        /// </summary>
        public static string PrefixForModelState(string property)
        {
            // Names not in the switch get no prefix and come back unchanged.
            var path = string.Empty;

            switch (property)
            {
                // Sheet fields map to the ExpenseSheet branch, so "ClaimDate" becomes
                // "ExpenseSheet.ClaimDate".
                case "ClaimSheetId":
                case "ClaimNumber":
                case "PaymentMethod":
                case "SupplierAccountId":
                case "BankAccountId":
                case "NominalAccountNumber":
                case "ClaimDate":
                case "Reference":
                case "Currencies":
                    path = "ExpenseSheet.";
                    break;

                // "ProjectId" and "TaxCodeId" get a prefix even though ExpenseRecordViewModel has
                // no property of that name.
                case "ProjectId":
                case "ProjectItemId":
                case "ExpenseRecordStatus":
                case "DateIncurred":
                case "Notes":
                case "TaxCodeId":
                case "Quantity":
                case "GrossAmount":
                case "NetAmount":
                case "TaxAmount":
                case "ReceiptAttached":
                    path = "ExpenseRecord.";
                    break;

                // Gives "ExpenseRecord.CategoryGroups.ClaimCategoryGroup", matching the nested
                // model path that model state keys use.
                case "ClaimCategoryGroup":
                    path = "ExpenseRecord.CategoryGroups.";
                    break;

                case "ClaimCategoryItem":
                    path = "ExpenseRecord.CategoryItems.";
                    break;
            }

            return path + property;
        }

        /// <summary>
        /// Creates an IExpense object populated with the property values from the view model.
        /// </summary>
        public IExpense ToExpense()
        {
            // The values are copied into a new Expense, so later edits to this model do not reach
            // it.
            return new Expense(this);
        }
    }
}
