/*
 * Serializable timesheet settings returned by GetTimesheetSettings: switches for rate use,
 * integration and posting, the work unit and week start day, and three rate lists. The
 * parameterless constructor sets the lists to empty, and the model constructor copies them from a
 * source. Each default rate id is computed on every read from the list entry marked IsDefault
 * rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace CalraVo.Timesheets.Contracts
{
    [DataContract]
    public class TimesheetSettings : ITimesheetSettings
    {
        /// <summary>
        /// Backing fields written by the default-rate setters. The getters do not read them, so
        /// assigning a default id does not change what the property returns.
        /// </summary>
        private long? _defaultChargeRate;
        private long? _defaultCostRate;
        private long? _defaultPayRate;

        [DataMember]
        public bool AllowTimesheetUserEntry { get; set; }

        [DataMember]
        public bool EnableChargeRates { get; set; }

        [DataMember]
        public bool EnableCostRates { get; set; }

        [DataMember]
        public bool EnablePayRates { get; set; }

        [DataMember]
        public bool SelectChargeRates { get; set; }

        [DataMember]
        public bool SelectCostRates { get; set; }

        [DataMember]
        public bool SelectPayRates { get; set; }

        [DataMember]
        public bool AllowWeekendWorking { get; set; }

        [DataMember]
        public bool ValidateWorkUnitsAgainstExpected { get; set; }

        [DataMember]
        public bool RequireTimesheetAuthorisation { get; set; }

        [DataMember]
        public WorkUnitEnum TimesheetWorkUnit { get; set; }

        [DataMember]
        public DayOfWeek StartDayOfWeek { get; set; }

        [DataMember]
        public bool IsIntegratedWithProjectAccounting { get; set; }

        [DataMember]
        public bool PostAutomaticallyToProjectAccounting { get; set; }

        [DataMember]
        public bool IsIntegratedWithFinancials { get; set; }

        [DataMember]
        public bool PostAutomaticallyToFinancials { get; set; }

        [DataMember]
        public bool IsIntegratedWithPayroll { get; set; }

        [DataMember]
        public IEnumerable<SimpleRate> CostRates { get; set; }

        [DataMember]
        public IEnumerable<SimpleRate> ChargeRates { get; set; }

        [DataMember]
        public IEnumerable<SimpleRate> PayRates { get; set; }

        /// <summary>
        /// Returns the RateId of the first ChargeRates entry with IsDefault set, or null when no
        /// entry is marked. For example, with rates 4 (not default) and 7 (default) it returns 7.
        /// When two entries are marked, the earlier one wins. The list is searched twice on each
        /// read.
        /// </summary>
        [DataMember]
        public long? DefaultChargeRateId { get { return ChargeRates.FirstOrDefault(x => x.IsDefault) == null ? (long?)null : ChargeRates.FirstOrDefault(x => x.IsDefault).RateId; } set { _defaultChargeRate = value; } }

        /// <summary>
        /// Same lookup over CostRates; DefaultPayRateId below does the same over PayRates.
        /// </summary>
        [DataMember]
        public long? DefaultCostRateId { get { return CostRates.FirstOrDefault(x => x.IsDefault) == null ? (long?)null : CostRates.FirstOrDefault(x => x.IsDefault).RateId; } set { _defaultCostRate = value; } }

        [DataMember]
        public long? DefaultPayRateId { get { return PayRates.FirstOrDefault(x => x.IsDefault) == null ? (long?)null : PayRates.FirstOrDefault(x => x.IsDefault).RateId; } set { _defaultPayRate = value; } }

        [DataMember]
        public bool IsUserAssociatedWithResource { get; set; }

        [DataMember]
        public int RetainTimesheetTasksForNSubmissions { get; set; }

        /// <summary>
        /// Starts all three rate lists empty, so the default-rate getters find no match and return
        /// null instead of throwing on a null list.
        /// </summary>
        public TimesheetSettings()
        {
            ChargeRates = new List<SimpleRate>();
            CostRates = new List<SimpleRate>();
            PayRates = new List<SimpleRate>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then overwrites each setting from the
        /// model; a null model throws NullReferenceException.
        /// </summary>
        public TimesheetSettings(ITimesheetSettings model)
            : this()
        {
            AllowTimesheetUserEntry = model.AllowTimesheetUserEntry;
            AllowWeekendWorking = model.AllowWeekendWorking;
            EnableChargeRates = model.EnableChargeRates;
            EnableCostRates = model.EnableCostRates;
            EnablePayRates = model.EnablePayRates;
            RequireTimesheetAuthorisation = model.RequireTimesheetAuthorisation;
            SelectChargeRates = model.SelectChargeRates;
            SelectCostRates = model.SelectCostRates;
            SelectPayRates = model.SelectPayRates;
            StartDayOfWeek = model.StartDayOfWeek;
            TimesheetWorkUnit = model.TimesheetWorkUnit;
            ValidateWorkUnitsAgainstExpected = model.ValidateWorkUnitsAgainstExpected;
            RetainTimesheetTasksForNSubmissions = model.RetainTimesheetTasksForNSubmissions;
            IsIntegratedWithFinancials = model.IsIntegratedWithFinancials;
            PostAutomaticallyToFinancials = model.PostAutomaticallyToFinancials;
            IsIntegratedWithProjectAccounting = model.IsIntegratedWithProjectAccounting;
            PostAutomaticallyToProjectAccounting = model.PostAutomaticallyToProjectAccounting;
            IsIntegratedWithPayroll = model.IsIntegratedWithPayroll;
            IsUserAssociatedWithResource = model.IsUserAssociatedWithResource;
            // Rate lists are copied last, replacing the empty lists set by this(); a null source
            // list throws ArgumentNullException from the List constructor.
            ChargeRates = CopyRates(model.ChargeRates);
            CostRates = CopyRates(model.CostRates);
            PayRates = CopyRates(model.PayRates);
        }

        /// <summary>
        /// Builds a new List from the sequence, so later additions to or removals from the source
        /// collection do not reach these settings.
        /// </summary>
        private IEnumerable<SimpleRate> CopyRates(IEnumerable<SimpleRate> rates)
        {
            return new List<SimpleRate>(rates);
        }
    }
}
