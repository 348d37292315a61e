/*
 * Data contract of expense-related switches and display values; it implements IExpenseSettings and
 * ExpenseSettingsResponse returns it. The copy constructor copies each property one to one from
 * another IExpenseSettings. Any property added here needs a matching line there, or it stays at
 * its default.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MideRio.Contracts.People;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Expenses.Contracts
{
    [DataContract]
    public class ExpenseSettings : IExpenseSettings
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

        [DataMember]
        public string CurrentCompanyCountryCode { get; set; }

        [DataMember]
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// The copy constructor shares the source's sequence instead of materialising it, so a lazy
        /// sequence is first enumerated when it is serialized.
        /// </summary>
        [DataMember]
        public IEnumerable<SimpleCategoryItem> CategoryItems { get; set; }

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

        /// <summary>
        /// Leaves every flag false and the two strings and CategoryItems null.
        /// </summary>
        public ExpenseSettings()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, which sets nothing, then copies all thirteen
        /// properties. A null model throws NullReferenceException.
        /// </summary>
        public ExpenseSettings(IExpenseSettings model)
            : this()
        {
            this.ExpenseEntryValid = model.ExpenseEntryValid;
            this.PaymentMethodNoneValid = model.PaymentMethodNoneValid;
            this.AllowExpenseUserEntry = model.AllowExpenseUserEntry;
            this.RequireExpenseAuthorisation = model.RequireExpenseAuthorisation;
            this.UseExpenseCategories = model.UseExpenseCategories;
            this.CurrentCompanyCountryCode = model.CurrentCompanyCountryCode;
            this.CurrencySymbol = model.CurrencySymbol;
            this.CategoryItems = model.CategoryItems;
            this.IsIntegratedWithFinancials = model.IsIntegratedWithFinancials;
            this.PostAutomaticallyToFinancials = model.PostAutomaticallyToFinancials;
            this.IsIntegratedWithProjectAccounting = model.IsIntegratedWithProjectAccounting;
            this.PostAutomaticallyToProjectAccounting = model.PostAutomaticallyToProjectAccounting;
            this.IsIntegratedWithPayroll = model.IsIntegratedWithPayroll;
        }
    }
}
