// Stand-in for the ERP business-object API MideRio.Contracts.TimesheetsAndExpenses: the interfaces,
// enums and simple types that the timesheet/expense/search contracts (001, 013, 029) implement and
// carry, with the members their implementers in 001, 029, 049, 055 and 057 show.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MideRio.Contracts.People;
using Sage.Common.Contracts;

namespace MideRio.Contracts.TimesheetsAndExpenses
{
    public enum ExpenseSheetStatusEnum
    {
        Draft = 0,
        Open = 1,
        Pending = 2,
        Submitted = 3,
        Awaiting_Authorisation = 4,
        Approved = 5,
        Rejected = 6,
        Refused_Change_Requested = 7,
        Liability_Noted = 8,
        Paid = 9,
    }

    public enum ExpenseReceiptAttachedStatusEnum
    {
        None = 0,
        Attached = 1,
        NotAvailable = 2,
    }

    public enum TimeRecordStatusEnum
    {
        Unsubmitted = 0,
        Entered = 1,
        Saved = 2,
        Submitted = 3,
        WaitingApproval = 4,
        Authorised = 5,
        Rejected = 6,
    }

    public enum WorkUnitEnum
    {
        Hours = 0,
        HoursMinutes = 1,
        DecimalHours = 2,
        Minutes = 3,
    }

    public enum MatchTypeEnum
    {
        Company = 0,
        Project = 1,
        ProjectItem = 2,
    }

    public interface IExpenseSheet
    {
        long? ClaimSheetId { get; set; }
        string ClaimNumber { get; set; }
        PaymentMethodEnum PaymentMethod { get; set; }
        long? SupplierAccountId { get; set; }
        long? BankAccountId { get; set; }
        string NominalAccountNumber { get; set; }
        string Reference { get; set; }
        DateTime ClaimDate { get; set; }
        ExpenseSheetStatusEnum ExpenseSheetStatus { get; set; }
        long CurrencyId { get; set; }
        decimal? GrossAmountTotal { get; set; }
        string RejectReason { get; set; }
        byte[] CombinedOpLock { get; set; }
    }

    public interface IExpenseRecord
    {
        long? ClaimRecordId { get; set; }
        long? ProjectId { get; set; }
        long? ProjectItemId { get; set; }
        long? CategoryGroupId { get; set; }
        long? CategoryItemId { get; set; }
        ExpenseSheetStatusEnum ExpenseRecordStatus { get; set; }
        DateTime DateIncurred { get; set; }
        string Notes { get; set; }
        long? TaxCodeId { get; set; }
        decimal? Quantity { get; set; }
        decimal? GrossAmount { get; set; }
        decimal? NetAmount { get; set; }
        decimal? TaxAmount { get; set; }
        ExpenseReceiptAttachedStatusEnum ReceiptAttached { get; set; }
    }

    /// <summary>A sheet and one of its line items, flattened.</summary>
    public interface IExpense : IExpenseSheet, IExpenseRecord
    {
    }

    /// <summary>An expense with the display strings the service adds.</summary>
    public interface IExpenseConfirmation : IExpense
    {
        string Currency { get; set; }
        string CurrencySymbol { get; set; }
        string CategoryGroup { get; set; }
        string CategoryItem { get; set; }
    }

    public interface IExpenseSettings
    {
        bool ExpenseEntryValid { get; set; }
        bool PaymentMethodNoneValid { get; set; }
        bool AllowExpenseUserEntry { get; set; }
        bool RequireExpenseAuthorisation { get; set; }
        bool UseExpenseCategories { get; set; }
        string CurrentCompanyCountryCode { get; set; }
        string CurrencySymbol { get; set; }
        IEnumerable<SimpleCategoryItem> CategoryItems { get; set; }
        bool IsIntegratedWithFinancials { get; set; }
        bool PostAutomaticallyToFinancials { get; set; }
        bool IsIntegratedWithProjectAccounting { get; set; }
        bool PostAutomaticallyToProjectAccounting { get; set; }
        bool IsIntegratedWithPayroll { get; set; }
    }

    public interface IExpenseSettingsForAdd
    {
        bool ExpenseEntryValid { get; set; }
        bool PaymentMethodNoneValid { get; set; }
        bool AllowExpenseUserEntry { get; set; }
        bool RequireExpenseAuthorisation { get; set; }
        bool UseExpenseCategories { get; set; }
        string CurrentCompanyCountryCode { get; set; }
        string CurrencySymbol { get; set; }
        IEnumerable<SimpleCurrency> CurrenciesForUser { get; set; }
        IEnumerable<SimpleCategoryGroup> CategoryGroups { get; set; }
        IEnumerable<SimpleCategoryItem> CategoryItems { get; set; }
        IEnumerable<SimpleEnum> ReceiptAttachedEnums { get; set; }
        PaymentMethodEnum PaymentMethod { get; set; }
        long? SupplierAccountId { get; set; }
        long? BankAccountId { get; set; }
        string NominalAccountNumber { get; set; }
        bool IsIntegratedWithFinancials { get; set; }
        bool PostAutomaticallyToFinancials { get; set; }
        bool IsIntegratedWithProjectAccounting { get; set; }
        bool PostAutomaticallyToProjectAccounting { get; set; }
        bool IsIntegratedWithPayroll { get; set; }
    }

    /// <summary>Identifies a sheet with the concurrency token last read.</summary>
    [DataContract]
    public class ExpenseIdentifier
    {
        [DataMember]
        public long ClaimSheetId { get; set; }

        [DataMember]
        public byte[] OpLock { get; set; }
    }

    public interface IExpenseStatusChange
    {
        ExpenseIdentifier Expense { get; set; }
        string Reason { get; set; }
    }

    public interface ITimesheet
    {
        long? TimeRecordId { get; set; }
        long? ProjectItemId { get; set; }
        DateTime Date { get; set; }
        decimal Hours { get; set; }
        long? ChargeRateId { get; set; }
        long? CostRateId { get; set; }
        long? PayRateId { get; set; }
        long? ResourceChargeRateId { get; set; }
        long? ResourceCostRateId { get; set; }
        long? ResourcePayRateId { get; set; }
        string Narrative { get; set; }
        string RejectReason { get; set; }
        TimeRecordStatusEnum Status { get; set; }
        bool IsPosted { get; set; }
        byte[] OpLock { get; set; }
    }

    public interface ITimesheetSettings
    {
        bool AllowTimesheetUserEntry { get; set; }
        bool EnableChargeRates { get; set; }
        bool EnableCostRates { get; set; }
        bool EnablePayRates { get; set; }
        bool SelectChargeRates { get; set; }
        bool SelectCostRates { get; set; }
        bool SelectPayRates { get; set; }
        bool AllowWeekendWorking { get; set; }
        bool ValidateWorkUnitsAgainstExpected { get; set; }
        bool RequireTimesheetAuthorisation { get; set; }
        WorkUnitEnum TimesheetWorkUnit { get; set; }
        DayOfWeek StartDayOfWeek { get; set; }
        bool IsIntegratedWithProjectAccounting { get; set; }
        bool PostAutomaticallyToProjectAccounting { get; set; }
        bool IsIntegratedWithFinancials { get; set; }
        bool PostAutomaticallyToFinancials { get; set; }
        bool IsIntegratedWithPayroll { get; set; }
        IEnumerable<SimpleRate> CostRates { get; set; }
        IEnumerable<SimpleRate> ChargeRates { get; set; }
        IEnumerable<SimpleRate> PayRates { get; set; }
        long? DefaultChargeRateId { get; set; }
        long? DefaultCostRateId { get; set; }
        long? DefaultPayRateId { get; set; }
        bool IsUserAssociatedWithResource { get; set; }
        int RetainTimesheetTasksForNSubmissions { get; set; }
    }

    /// <summary>Identifies a time record with the concurrency token last read.</summary>
    [DataContract]
    public class TimesheetIdentifier
    {
        [DataMember]
        public long TimeRecordId { get; set; }

        [DataMember]
        public byte[] OpLock { get; set; }
    }

    public interface ITimesheetStatusChange
    {
        TimesheetIdentifier Timesheet { get; set; }
        string Reason { get; set; }
    }

    public interface ISearchProjectItemMatch
    {
        string UniqueIdentity { get; set; }
        string Description { get; set; }
        MatchTypeEnum MatchType { get; set; }
    }

    /// <summary>A charge, cost or pay rate a resource may book time at.</summary>
    [DataContract]
    public class SimpleRate
    {
        [DataMember]
        public long RateId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        private string codePlusDescription;

        public string CodePlusDescription
        {
            get { return codePlusDescription ?? Code + " - " + Description; }
            set { codePlusDescription = value; }
        }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }
    }

    public interface ISimpleCategoryGroup
    {
        long CategoryGroupId { get; }
        string Name { get; }
    }

    [DataContract]
    public class SimpleCategoryGroup : ISimpleCategoryGroup
    {
        [DataMember]
        public long CategoryGroupId { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    public interface ISimpleCategoryItem
    {
        long CategoryItemId { get; }
        long ParentCategoryID { get; }
        string Name { get; }
        bool IsUnitBased { get; }
        decimal UnitRate { get; }
    }

    /// <summary>An expense category; unit-based ones are priced at UnitRate a unit.</summary>
    [DataContract]
    public class SimpleCategoryItem : ISimpleCategoryItem
    {
        [DataMember]
        public long CategoryItemId { get; set; }

        [DataMember]
        public long ParentCategoryID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsUnitBased { get; set; }

        [DataMember]
        public decimal UnitRate { get; set; }

        /// <summary>The tax rate, in percent, included in the category's gross amounts.</summary>
        [DataMember]
        public decimal TaxRate { get; set; }
    }

    /// <summary>The project-item searches of the front ends (049 SearchRepository).</summary>
    public interface ISearchRepository
    {
        IEnumerable<ISearchProjectItemMatch> SearchProjectItemsWithTimesheetMRU(string searchString);
        IEnumerable<ISearchProjectItemMatch> SearchProjectItemsWithExpenseMRU(string searchString);
        IEnumerable<ISearchProjectItemMatch> GetProjectItemsDetail(IList<long> projectItemIds);
    }

    /// <summary>The expense calls of the front ends (049 ExpensesRepository).</summary>
    public interface IExpensesRepository
    {
        bool IsExpenseEntryEnabled();
        bool IsPaymentMethodValid();
        IExpenseConfirmation GetExpenseSheet(long expenseSheetId);
        IExpenseConfirmation GetExpenseRecord(long expenseRecordId);
        IEnumerable<IExpenseConfirmation> GetExpenses(List<long> claimsheetIds);
        IExpenseConfirmation AddNewExpense(IExpense model, System.Collections.Specialized.NameValueCollection formData);
        IExpenseConfirmation AddExpenseItem(long expenseSheetId, IExpenseRecord expenseRecord);
        IExpenseConfirmation UpdateExpenseItem(IExpense expense);
        IExpenseConfirmation UpdateExpenseHeader(IExpenseSheet expenseSheet);
        IExpenseConfirmation DeleteExpenseItem(IExpense expense);
        void DeleteExpenses(IEnumerable<IExpense> expenses, System.Collections.Specialized.NameValueCollection formData);
        void SubmitExpenses(IEnumerable<IExpense> expenses, System.Collections.Specialized.NameValueCollection formData);
        void AuthoriseExpenses(IEnumerable<IExpense> expenses, System.Collections.Specialized.NameValueCollection formData);
        void RejectExpenses(IEnumerable<IExpense> expenses, string rejectReason, System.Collections.Specialized.NameValueCollection formData);
        IExpenseSettings GetExpenseSettings();
        IExpenseSettingsForAdd GetExpenseSettingsForAdd();
        IExpenseSettingsForAdd GetExpenseSettingsForAdd(IExpenseConfirmation expenseConfirmation);
        System.IO.Stream RunExpenseReport(System.Collections.IEnumerable keys);
    }

    /// <summary>The timesheet calls of the front ends (049 TimesheetsRepository).</summary>
    public interface ITimesheetsRepository
    {
        bool IsTimesheetEntryEnabled();
        bool IsUserAssociatedWithResource();
        bool CreateNewSingleTimesheet(ITimesheet model, System.Collections.Specialized.NameValueCollection formData);
        bool CreateNewWeeklyTimesheet(List<ITimesheet> models, System.Collections.Specialized.NameValueCollection formData);
        bool UpdateSingleTimesheet(ITimesheet model, System.Collections.Specialized.NameValueCollection formData);
        bool UpdateWeeklyTimesheet(List<ITimesheet> models, System.Collections.Specialized.NameValueCollection formData);
        ITimesheet GetSingleTimesheet(long timeRecordId);
        IEnumerable<ITimesheet> GetTimesheets(List<long> timeRecordIds);
        IEnumerable<ITimesheet> GetTimesheetsBetweenDates(DateTime fromInclusive, DateTime toInclusive);
        ITimesheetSettings GetTimesheetSettings(bool clearCache = false);
        void DeleteTimesheets(IEnumerable<ITimesheet> model, System.Collections.Specialized.NameValueCollection formData);
        void SubmitTimesheets(IEnumerable<ITimesheet> timesheets, System.Collections.Specialized.NameValueCollection formData);
        void AuthoriseTimesheets(IEnumerable<ITimesheet> timesheets, System.Collections.Specialized.NameValueCollection formData);
        void RejectTimesheets(IEnumerable<ITimesheet> timesheets, string rejectReason, System.Collections.Specialized.NameValueCollection formData);
        System.IO.Stream RunTimesheetReport(System.Collections.IEnumerable keys);
    }
}
