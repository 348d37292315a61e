/*
 * Shows one timesheet, read-only, on a confirmation page. TimeRecordId and OpLock are kept in
 * hidden fields so that a post back can rebuild the timesheet for the service.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Web.Mvc;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using CalraVo.Mvc.Common.ViewModels;

    public class TimesheetActionConfirmViewModel
    {
        public TimesheetActionConfirmViewModel()
        {
        }

        public TimesheetActionConfirmViewModel(ITimesheet timesheet, ITimesheetSettings settings, ProjectItemLookupViewModel projectitem)
            : this()
        {
            this.ProjectItem = projectitem;

            this.TimeRecordId = timesheet.TimeRecordId;
            this.OpLock = timesheet.OpLock;
            // Formatted with the current culture's short date pattern.
            this.Date = timesheet.Date.ToShortDateString();
            // Hours are wrapped with the configured work unit, so they display in that unit.
            this.Hours = new HoursMinutes(timesheet.Hours, settings.TimesheetWorkUnit);
            this.Status = timesheet.Status.ToString();
        }

        /// <summary>
        /// DisplayValue = false makes MVC templates emit only the hidden input, with no visible
        /// text.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public long? TimeRecordId { get; set; }
        
        [HiddenInput(DisplayValue = false)]
        public byte[] OpLock { get; set; }
        
        public ProjectItemLookupViewModel ProjectItem { get; set; }

        public string Date { get; set; }

        public HoursMinutes Hours { get; set; }

        public string Status { get; set; }
    }
}
