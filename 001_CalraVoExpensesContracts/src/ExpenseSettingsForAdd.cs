/*
 * Data contract with the settings used when adding an expense: the same flags as ExpenseSettings,
 * plus lookup lists of currencies, category groups, category items and receipt-attached values,
 * plus payment method and account fields. It declares no constructors, so every member starts at
 * its default until the code building it assigns a value. ExpenseSettingsForAddResponse returns
 * it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Common.Contracts;

namespace CalraVo.Expenses.Contracts
{
    [DataContract]
    public class ExpenseSettingsForAdd : IExpenseSettingsForAdd
    {
        [DataMember]
        public bool ExpenseEntryValid { get; set; }

        [DataMember]
        public bool PaymentMethodNoneValid { get; set; }

        [DataMember]
        public bool AllowExpenseUserEntry { get; set; }

        [DataMember]
        public bool RequireExpenseAuthorisation { get; set; }

        [DataMember]
        public bool UseExpenseCategories { get; set; }

        /// <summary>
        /// Country code of the current company, serialized to the client.
        /// </summary>
        [DataMember]
        public string CurrentCompanyCountryCode { get; set; }

        [DataMember]
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// The lookup lists are plain IEnumerable references that are never materialised or checked
        /// here, so each may be null.
        /// </summary>
        [DataMember]
        public IEnumerable<SimpleCurrency> CurrenciesForUser { get; set; }

        [DataMember]
        public IEnumerable<SimpleCategoryGroup> CategoryGroups { get; set; }

        [DataMember]
        public IEnumerable<SimpleCategoryItem> CategoryItems { get; set; }

        [DataMember]
        public IEnumerable<SimpleEnum> ReceiptAttachedEnums { get; set; }

        /// <summary>
        /// Not nullable, so an unassigned payment method is sent as the enum's 0 value.
        /// </summary>
        [DataMember]
        public PaymentMethodEnum PaymentMethod { get; set; }

        [DataMember]
        public long? SupplierAccountId { get; set; }

        [DataMember]
        public long? BankAccountId { get; set; }

        [DataMember]
        public string NominalAccountNumber { get; set; }

        [DataMember]
        public bool IsIntegratedWithFinancials { get; set; }

        [DataMember]
        public bool PostAutomaticallyToFinancials { get; set; }

        [DataMember]
        public bool IsIntegratedWithProjectAccounting { get; set; }

        [DataMember]
        public bool PostAutomaticallyToProjectAccounting { get; set; }

        [DataMember]
        public bool IsIntegratedWithPayroll { get; set; }
    }
}
