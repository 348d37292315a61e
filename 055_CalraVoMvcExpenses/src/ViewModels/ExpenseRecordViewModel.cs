/*
 * Holds the editable fields of one expense line for the form and converts them back into an
 * IExpenseRecord. The lookup lists for category groups, category items and receipt status come
 * from IExpenseSettingsForAdd. The record constructor also copies an existing record in, turning
 * its date into text. ToExpenseRecord parses that text back and sets the status to Draft. The
 * default constructor always creates the three lookup view models, so the other constructors and
 * the conversion reach them without null checks.
 */
using System;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common.ValidatorProviders;
using Sage.Client.Core.Web.Attributes;
using System.Web.Mvc;
using CalraVo.Mvc.Common.ViewModels;

namespace CalraVo.Mvc.Expenses.ViewModels
{
    [BusinessObjectLink("MideRio.Contracts.TimesheetsAndExpenses.IExpense")]
    public class ExpenseRecordViewModel
    {
        public ExpenseRecordViewModel()
        {
            CategoryGroups = new CategoryGroupViewModel();
            CategoryItems = new CategoryItemViewModel();
            ReceiptAttachedList = new ReceiptAttachedViewModel();
        }

        /// <summary>
        /// expenseRecord must not be null, but settings may be; with null settings the lookups stay
        /// empty and ShowCategories stays false. The lookups are always asked to be visible, and
        /// allowEdit decides whether they can be changed. According to CategoryItemViewModel, an
        /// empty list is hidden and locked regardless.
        /// </summary>
        public ExpenseRecordViewModel(IExpenseSettingsForAdd settings, IExpenseRecord expenseRecord, bool allowEdit)
            : this()
        {
            if (settings != null)
            {
                ShowCategories = settings.UseExpenseCategories;
                CategoryGroups.InitCategoryGroups(settings.CategoryGroups, true, allowEdit);
                CategoryItems.InitCategoryItems(settings.CategoryItems, true, allowEdit);
                ReceiptAttachedList.InitReceiptAttachedEnums(settings.ReceiptAttachedEnums, true, allowEdit);
            }

            ClaimRecordId = expenseRecord.ClaimRecordId;
            // ToShortDateString formats with the current culture, the same culture TryParse reads
            // with in ToExpenseRecord, so the date survives the round trip when both run under one
            // culture.
            DateIncurred = expenseRecord.DateIncurred.ToShortDateString();
            ProjectItemId = expenseRecord.ProjectItemId;
            Quantity = expenseRecord.Quantity;
            GrossAmount = expenseRecord.GrossAmount;
            NetAmount = expenseRecord.NetAmount;
            TaxAmount = expenseRecord.TaxAmount;
            Notes = expenseRecord.Notes;
            // The enum is stored as a number so it can serve as the selected value of the receipt
            // lookup.
            ReceiptAttachedList.ReceiptAttached = (long)expenseRecord.ReceiptAttached;
            // These selections are applied after the Init calls and only when the record has a
            // value, so a record without a category leaves the lookup's selection as it was.
            if (expenseRecord.CategoryGroupId != null)
            {
                CategoryGroups.ClaimCategoryGroup = expenseRecord.CategoryGroupId;
            }
            if (expenseRecord.CategoryItemId != null)
            {
                CategoryItems.ClaimCategoryItem = expenseRecord.CategoryItemId;
            }
        }

        /// <summary>
        /// Used for a new line: the lookups are shown and editable, and every record field stays
        /// unset.
        /// </summary>
        public ExpenseRecordViewModel(IExpenseSettingsForAdd settings)
            : this()
        {
            if (settings != null)
            {
                ShowCategories = settings.UseExpenseCategories;
                CategoryGroups.InitCategoryGroups(settings.CategoryGroups, true, true);
                CategoryItems.InitCategoryItems(settings.CategoryItems, true, true);
                ReceiptAttachedList.InitReceiptAttachedEnums(settings.ReceiptAttachedEnums, true, true);
            }
        }

        [HiddenInput(DisplayValue = false)]
        public bool ShowCategories { get; set; }

        [HiddenInput(DisplayValue = false)]
        public long? ClaimRecordId { get; set; }

        [DateValidation]
        public string DateIncurred { get; set; }

        public long? ProjectItemId { get; set; }

        /// <summary>
        /// No constructor here sets this property, so it stays null until assigned.
        /// </summary>
        public ProjectItemLookupViewModel ProjectItem { get; set; }

        public CategoryGroupViewModel CategoryGroups { get; set; }

        public CategoryItemViewModel CategoryItems { get; set; }

        public decimal? Quantity { get; set; }

        public decimal? GrossAmount { get; set; }

        public decimal? NetAmount { get; set; }

        public decimal? TaxAmount { get; set; }

        public ReceiptAttachedViewModel ReceiptAttachedList { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Converts the view model properties to an IExpenseRecord.
        /// </summary>
        /// <returns>IExpenseRecord object with the view model values.</returns>
        public IExpenseRecord ToExpenseRecord()
        {
            // A new snapshot is taken on each call, so later edits to the view model do not change
            // a record returned earlier.
            return new ExpenseRecord(this);
        }

        /// <summary>
        /// The class is private, so instances come only from ToExpenseRecord, and its constructor
        /// leaves ProjectId and TaxCodeId null.
        /// </summary>
        private class ExpenseRecord : IExpenseRecord
        {
            public ExpenseRecord(ExpenseRecordViewModel model)
            {
                ClaimRecordId = model.ClaimRecordId;
                ProjectItemId = model.ProjectItemId;
                CategoryGroupId = model.CategoryGroups.ClaimCategoryGroup;
                CategoryItemId = model.CategoryItems.ClaimCategoryItem;
                ExpenseRecordStatus = ExpenseSheetStatusEnum.Draft;
                var claimDate = new System.DateTime();
                // A failed or empty parse leaves DateIncurred at the default DateTime value.
                if (System.DateTime.TryParse(model.DateIncurred, out claimDate))
                {
                    DateIncurred = claimDate;
                }

                Notes = model.Notes;
                Quantity = model.Quantity;
                GrossAmount = model.GrossAmount;
                NetAmount = model.NetAmount;
                TaxAmount = model.TaxAmount;
                // A null receipt selection becomes enum value 0.
                ReceiptAttached = (ExpenseReceiptAttachedStatusEnum)(model.ReceiptAttachedList.ReceiptAttached.HasValue ? model.ReceiptAttachedList.ReceiptAttached.Value : 0);
            }

            public long? ClaimRecordId { get; set; }

            public long? ProjectId { get; set; }

            public long? ProjectItemId { get; set; }

            public long? CategoryGroupId { get; set; }

            public long? CategoryItemId { get; set; }

            public ExpenseSheetStatusEnum ExpenseRecordStatus { get; set; }

            public DateTime DateIncurred { get; set; }

            public string Notes { get; set; }

            public long? TaxCodeId { get; set; }

            public decimal? Quantity { get; set; }

            public decimal? GrossAmount { get; set; }

            public decimal? NetAmount { get; set; }

            public decimal? TaxAmount { get; set; }

            public ExpenseReceiptAttachedStatusEnum ReceiptAttached { get; set; }
        }
    }
}
