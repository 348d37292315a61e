/*
 * Holds a settable snapshot of the expense settings used when adding an expense. It is filled
 * either member by member through the parameterless constructor, or all at once by copying from
 * another IExpenseSettingsForAdd. Because it also implements IExpenseSettings, one instance can be
 * handed to code that needs either view of the same values. It has no logic of its own; each
 * property is a plain auto-property.
 */
using System.Collections.Generic;
using Sage.Common.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using MideRio.Contracts.People;

namespace Sage.Client.Common
{
        /// <summary>
        /// Both interfaces are satisfied by the same set of auto-properties, so a shared member
        /// reads the same stored value whichever interface the caller uses.
        /// </summary>
        public class CachedExpenseSettingsForAdd : IExpenseSettingsForAdd, IExpenseSettings
        {
            /// <summary>
            /// Leaves every property at its default until a caller sets it: false for the flags,
            /// null for strings, sequences and nullable ids, and the zero value of
            /// PaymentMethodEnum for PaymentMethod.
            /// </summary>
            public CachedExpenseSettingsForAdd()
            {
            }

            /// <summary>
            /// Copies every value from settings in one pass, and a null settings throws
            /// NullReferenceException on the first read. The sequences are assigned by reference
            /// rather than copied. This object therefore sees later changes to the source
            /// collections, and a lazy sequence is enumerated again each time it is read.
            /// </summary>
            public CachedExpenseSettingsForAdd(IExpenseSettingsForAdd settings)
            {
                ExpenseEntryValid = settings.ExpenseEntryValid;
                PaymentMethodNoneValid = settings.PaymentMethodNoneValid;
                AllowExpenseUserEntry = settings.AllowExpenseUserEntry;
                RequireExpenseAuthorisation = settings.RequireExpenseAuthorisation;
                UseExpenseCategories = settings.UseExpenseCategories;
                CurrentCompanyCountryCode = settings.CurrentCompanyCountryCode;
                CurrencySymbol = settings.CurrencySymbol;
                CurrenciesForUser = settings.CurrenciesForUser;
                CategoryGroups = settings.CategoryGroups;
                CategoryItems = settings.CategoryItems;
                ReceiptAttachedEnums = settings.ReceiptAttachedEnums;
                PaymentMethod = settings.PaymentMethod;
                SupplierAccountId = settings.SupplierAccountId;
                BankAccountId = settings.BankAccountId;
                NominalAccountNumber = settings.NominalAccountNumber;
                IsIntegratedWithFinancials = settings.IsIntegratedWithFinancials;
                PostAutomaticallyToFinancials = settings.PostAutomaticallyToFinancials;
                IsIntegratedWithProjectAccounting = settings.IsIntegratedWithProjectAccounting;
                PostAutomaticallyToProjectAccounting = settings.PostAutomaticallyToProjectAccounting;
                IsIntegratedWithPayroll = settings.IsIntegratedWithPayroll;
            }

            public bool ExpenseEntryValid { get; set; }

            public bool PaymentMethodNoneValid { get; set; }

            public bool AllowExpenseUserEntry { get; set; }

            public bool RequireExpenseAuthorisation { get; set; }

            public bool UseExpenseCategories { get; set; }

            public string CurrentCompanyCountryCode { get; set; }

            public string CurrencySymbol { get; set; }

            /// <summary>
            /// Shares the source's sequence object, unlike the timesheet cache, which copies its
            /// rate sequences into new lists.
            /// </summary>
            public IEnumerable<SimpleCurrency> CurrenciesForUser { get; set; }

            public IEnumerable<SimpleCategoryGroup> CategoryGroups { get; set; }

            public IEnumerable<SimpleCategoryItem> CategoryItems { get; set; }

            public IEnumerable<SimpleEnum> ReceiptAttachedEnums { get; set; }

            public PaymentMethodEnum PaymentMethod { get; set; }

            /// <summary>
            /// Nullable, so a source with no account set is copied as null rather than as zero.
            /// </summary>
            public long? SupplierAccountId { get; set; }

            public long? BankAccountId { get; set; }

            public string NominalAccountNumber { get; set; }

            /// <summary>
            /// Gets a value indicating whether the company is integrated with Sage 300 Financials.
            /// </summary>
            public bool IsIntegratedWithFinancials { get; set; }

            /// <summary>
            /// Gets a value indicating whether to post to Sage 300 Financials automatically.
            /// </summary>
            public bool PostAutomaticallyToFinancials { get; set; }

            /// <summary>
            /// Gets a value indicating whether the company is integrated with Project Accounting.
            /// </summary>
            public bool IsIntegratedWithProjectAccounting { get; set; }

            /// <summary>
            /// Gets a value indicating whether to post to Project Accounting automatically.
            /// </summary>
            public bool PostAutomaticallyToProjectAccounting { get; set; }

            /// <summary>
            /// Gets a value indicating whether the company is integrated with Sage 300 Payroll.
            /// </summary>
            public bool IsIntegratedWithPayroll { get; set; }
        }
}
