/*
 * Implements ITimesheet as the object sent to the service. One constructor builds it from a single
 * day's TimesheetViewModel, the fields shared across the week and the user's action. The other
 * constructor copies the members of an existing ITimesheet.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using MideRio.Contracts.TimesheetsAndExpenses;

    internal class Timesheet : ITimesheet
    {
        public Timesheet()
        {
        }

        public Timesheet(TimesheetViewModel timesheet, CommonTimesheetViewModel common, TimesheetAction action)
        {
            this.TimeRecordId = timesheet.TimeRecordId;

            DateTime timesheetDate;
            // A StartDate that cannot be parsed leaves Date at default(DateTime) rather than
            // throwing.
            if (DateTime.TryParse(timesheet.StartDate, out timesheetDate))
            {
                this.Date = timesheetDate;
            }

            // The service takes hours as a decimal, so the HoursMinutes value is reduced to its
            // DecimalHours.
            this.Hours = timesheet.Hours.DecimalHours;
            this.OpLock = timesheet.OpLock;
            this.ProjectItemId = common.ProjectItemId;
            this.Narrative = common.Narrative;

            // Each rate id is set only when that rate list has a selection, so an unselected rate
            // stays null.
            if (common.ChargeRates.RateId.HasValue)
            {
                this.ChargeRateId = common.ChargeRates.RateId.Value;
            }

            if (common.CostRates.RateId.HasValue)
            {
                this.CostRateId = common.CostRates.RateId.Value;
            }

            if (common.PayRates.RateId.HasValue)
            {
                this.PayRateId = common.PayRates.RateId.Value;
            }

            // Only Submit produces Submitted; Save and Nothing both produce Saved.
            this.Status = (action == TimesheetAction.Submit) ? TimeRecordStatusEnum.Submitted : TimeRecordStatusEnum.Saved;
        }

        /// <summary>
        /// Constructs a timesheet with the read-only members of the ITimesheet model returned from the service method.
        /// </summary>
        public Timesheet(ITimesheet model)
        {
            // Every nullable id is copied as is, so a null rate, project item or record id in
            // the model stays null.
            this.Date = model.Date;
            // The copy does not set ResourceChargeRateId, ResourceCostRateId or ResourcePayRateId,
            // so those stay null.
            this.ChargeRateId = model.ChargeRateId;
            this.CostRateId = model.CostRateId;
            this.Hours = model.Hours;
            this.Narrative = model.Narrative;
            this.OpLock = model.OpLock;
            this.PayRateId = model.PayRateId;
            this.ProjectItemId = model.ProjectItemId;
            this.Status = model.Status;
            this.IsPosted = model.IsPosted;
            this.TimeRecordId = model.TimeRecordId;
            this.RejectReason = model.RejectReason;
        }

        public long? ChargeRateId { get; set; }

        public long? CostRateId { get; set; }

        public DateTime Date { get; set; }

        public decimal Hours { get; set; }

        public string Narrative { get; set; }

        /// <summary>
        /// OpLock is passed from the view model back to the service unchanged.
        /// </summary>
        public byte[] OpLock { get; set; }

        public long? PayRateId { get; set; }

        public long? ProjectItemId { get; set; }
        
        public TimeRecordStatusEnum Status { get; set; }

        public bool IsPosted { get; set; }

        public long? TimeRecordId { get; set; }

        public long? ResourceChargeRateId { get; set; }

        public long? ResourceCostRateId { get; set; }

        public long? ResourcePayRateId { get; set; }        

        public string RejectReason { get; set; }
    }
}
