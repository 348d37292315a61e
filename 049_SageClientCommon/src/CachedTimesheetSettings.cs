/*
 * Caches timesheet settings in a standalone object. The copying constructor takes each
 * ITimesheetSettings value from a source, while the parameterless one leaves everything for
 * callers to set. Flags, default rate ids, the work unit and the start day are copied as values.
 * The three rate sequences are copied into new lists, so the cache does not change if the source's
 * rate collections change afterwards. The class does nothing beyond storing these values.
 */
using System;
using System.Collections.Generic;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace Sage.Client.Common
{
    public class CachedTimesheetSettings : ITimesheetSettings
    {
        /// <summary>
        /// Leaves flags false, the rate ids and rate lists null, StartDayOfWeek at Sunday (the zero
        /// value of DayOfWeek), TimesheetWorkUnit at its zero value and the submission count at
        /// zero.
        /// </summary>
        public CachedTimesheetSettings()
        {
        }

        /// <summary>
        /// Reads every member of settings once, and a null settings fails with
        /// NullReferenceException before anything is stored. Only the three rate sequences get new
        /// containers; every other member is a direct assignment.
        /// </summary>
        public CachedTimesheetSettings(ITimesheetSettings settings)
        {
            this.AllowTimesheetUserEntry = settings.AllowTimesheetUserEntry;
            this.AllowWeekendWorking = settings.AllowWeekendWorking;
            this.DefaultChargeRateId = settings.DefaultChargeRateId;
            this.DefaultCostRateId = settings.DefaultCostRateId;
            this.DefaultPayRateId = settings.DefaultPayRateId;
            this.EnableChargeRates = settings.EnableChargeRates;
            this.EnableCostRates = settings.EnableCostRates;
            this.EnablePayRates = settings.EnablePayRates;
            this.RequireTimesheetAuthorisation = settings.RequireTimesheetAuthorisation;
            this.SelectChargeRates = settings.SelectChargeRates;
            this.SelectCostRates = settings.SelectCostRates;
            this.SelectPayRates = settings.SelectPayRates;
            this.StartDayOfWeek = settings.StartDayOfWeek;
            this.TimesheetWorkUnit = settings.TimesheetWorkUnit;
            this.ValidateWorkUnitsAgainstExpected = settings.ValidateWorkUnitsAgainstExpected;
            // The List constructor enumerates the source sequence now and stores its items in a
            // fresh list, so a lazy query runs once here and later edits to the source collection
            // are not seen. A null ChargeRates, CostRates or PayRates makes it throw
            // ArgumentNullException, and the whole constructor then fails.
            this.ChargeRates = new List<SimpleRate>(settings.ChargeRates);
            this.CostRates = new List<SimpleRate>(settings.CostRates);
            this.PayRates = new List<SimpleRate>(settings.PayRates);
            this.IsUserAssociatedWithResource = settings.IsUserAssociatedWithResource;
            this.IsIntegratedWithFinancials = settings.IsIntegratedWithFinancials;
            this.PostAutomaticallyToFinancials = settings.PostAutomaticallyToFinancials;
            this.IsIntegratedWithProjectAccounting = settings.IsIntegratedWithProjectAccounting;
            this.PostAutomaticallyToProjectAccounting = settings.PostAutomaticallyToProjectAccounting;
            this.IsIntegratedWithPayroll = settings.IsIntegratedWithPayroll;
            this.RetainTimesheetTasksForNSubmissions = settings.RetainTimesheetTasksForNSubmissions;
        }

        public bool AllowTimesheetUserEntry { get; set; }

        public bool AllowWeekendWorking { get; set; }

        /// <summary>
        /// The copying constructor fills this with a new List, but the setter accepts any sequence,
        /// so a caller can replace it with one that is not copied.
        /// </summary>
        public IEnumerable<SimpleRate> ChargeRates { get; set; }

        public IEnumerable<SimpleRate> CostRates { get; set; }

        public long? DefaultChargeRateId { get; set; }

        public long? DefaultCostRateId { get; set; }

        public long? DefaultPayRateId { get; set; }

        public bool EnableChargeRates { get; set; }

        public bool EnableCostRates { get; set; }

        public bool EnablePayRates { get; set; }

        public IEnumerable<SimpleRate> PayRates { get; set; }

        public bool RequireTimesheetAuthorisation { get; set; }

        public bool SelectChargeRates { get; set; }

        public bool SelectCostRates { get; set; }

        public bool SelectPayRates { get; set; }

        public DayOfWeek StartDayOfWeek { get; set; }

        public WorkUnitEnum TimesheetWorkUnit { get; set; }

        public bool ValidateWorkUnitsAgainstExpected { get; set; }

        public bool IsUserAssociatedWithResource { get; set; }

        /// <summary>
        /// Gets a value indicating whether the company is integrated with Project Accounting.
        /// </summary>
        public bool IsIntegratedWithProjectAccounting { get; set; }

        /// <summary>
        /// Gets a value indicating whether to post to Project Accounting automatically.
        /// </summary>
        public bool PostAutomaticallyToProjectAccounting { get; set; }

        /// <summary>
        /// Gets a value indicating whether the company is integrated with Sage 300 Financials.
        /// </summary>
        public bool IsIntegratedWithFinancials { get; set; }

        /// <summary>
        /// Gets a value indicating whether to post to Sage 300 Financials automatically.
        /// </summary>
        public bool PostAutomaticallyToFinancials { get; set; }

        /// <summary>
        /// Gets a value indicating whether the company is integrated with Sage 300 Payroll.
        /// </summary>
        public bool IsIntegratedWithPayroll { get; set; }

        /// <summary>
        /// Copied as a plain int like the other value members; the cache applies no range check to
        /// it.
        /// </summary>
        public int RetainTimesheetTasksForNSubmissions { get; set; }

    }
}
