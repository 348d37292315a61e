using System.Collections.Generic;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace Sage.Client.Common
{
        /// <summary>
        /// Snapshot of IExpenseSettings.
        /// </summary>
        public class CachedExpenseSettings : IExpenseSettings
        {
            public CachedExpenseSettings()
            {
            }

            /// <summary>
            /// Every value is copied by reference; CategoryItems shares the source's sequence, so a
            /// lazily built source sequence is evaluated each time it is read.
            /// </summary>
            public CachedExpenseSettings(IExpenseSettings settings)
            {
                ExpenseEntryValid = settings.ExpenseEntryValid;
                PaymentMethodNoneValid = settings.PaymentMethodNoneValid;
                AllowExpenseUserEntry = settings.AllowExpenseUserEntry;
                RequireExpenseAuthorisation = settings.RequireExpenseAuthorisation;
                UseExpenseCategories = settings.UseExpenseCategories;
                CurrentCompanyCountryCode = settings.CurrentCompanyCountryCode;
                CurrencySymbol = settings.CurrencySymbol;
                CategoryItems = settings.CategoryItems;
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

            public IEnumerable<SimpleCategoryItem> CategoryItems { get; set; }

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
