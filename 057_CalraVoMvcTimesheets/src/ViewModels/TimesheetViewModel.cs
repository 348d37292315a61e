/*
 * Holds one day's editable time entry. The date is stored as a short date string, and Day and
 * DayName are always recomputed together through SetDate. The constructors chain: the
 * parameterless one sets today and empty hours, the settings one adds the work unit, and the later
 * ones override the date or copy a stored timesheet. During model binding, the StartDate setter
 * goes through the same SetDate path.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using System.Web.Mvc;
    using CalraVo.Mvc.Timesheets.Validators;
    using Sage.Client.Core.Web.Attributes;
    using Sage.Client.Common;

    [Sage.Client.Common.ValidatorProviders.BusinessObjectLink("MideRio.Contracts.TimesheetsAndExpenses.ITimesheet")]
    public class TimesheetViewModel
    {
        private string _startDate;

        public TimesheetViewModel() 
        {
            // Setting the date here means StartDate, Day and DayName are never null, even when
            // model binding uses this constructor.
            this.SetDate(DateTime.Today);
            this.Hours = new HoursMinutes();
        }

        public TimesheetViewModel(ITimesheetSettings settings) : this()
        {
            if (settings != null)
            {
                // A null settings object keeps the default work unit of HoursMinutes.
                this.Hours.WorkUnit = settings.TimesheetWorkUnit;
            }   
        }

        public TimesheetViewModel(DateTime date, ITimesheetSettings settings) 
            : this(settings)
        {
            this.SetDate(date);            
        }
        
        /// <summary>
        /// A null timesheet leaves the defaults from the chained constructors, which are today's
        /// date and the settings work unit.
        /// </summary>
        public TimesheetViewModel(ITimesheet timesheet, ITimesheetSettings settings)
            : this(settings)
        {
            if (timesheet != null)
            {
                this.TimeRecordId = timesheet.TimeRecordId;
                // This runs after the chained constructor has set WorkUnit, so the hours are
                // stored against the configured unit.
                this.Hours.DecimalHours = timesheet.Hours;
                this.OpLock = timesheet.OpLock;
                this.SetDate(timesheet.Date);
                this.Status = timesheet.Status;
                this.IsPosted = timesheet.IsPosted;
                this.RejectReason = timesheet.RejectReason;
            }
        }

        private void SetDate(DateTime date)
        {
            this._startDate = date.ToShortDateString();
            this.Day = date.DayOfWeek;
            // The day name uses CurrentUICulture, while ToShortDateString uses CurrentCulture. For
            // a Monday the 3rd under an English UI culture, this gives "Mon 3".
            this.DayName = string.Format("{0} {1}", date.ToString("ddd", System.Globalization.CultureInfo.CurrentUICulture), date.Day);
        }

        [HiddenInput(DisplayValue = false)]
        public long? TimeRecordId { get; set; }
        
        [DateValidation]
        public string StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                DateTime startTime;
                // Empty or unparseable input is ignored, so the previous date, Day and DayName
                // stay in place.
                if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out startTime))
                {
                    this.SetDate(startTime);
                }
            }
        }
        
        [HoursMinutesValidation]
        public HoursMinutes Hours { get; set; }

        [HiddenInput(DisplayValue = false)]
        public DayOfWeek Day { get; private set; }

        public string DayName { get; private set; }

        [HiddenInput(DisplayValue = false)]
        public byte[] OpLock { get; set; }

        [HiddenInput(DisplayValue = false)]
        public TimeRecordStatusEnum Status { get; set; }
        [HiddenInput(DisplayValue = false)]
        public bool IsPosted { get; set; }
        public string RejectReason { get; set; }
    }
}
