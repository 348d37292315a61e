namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// ViewModel for the Reject Timesheets.
    /// </summary>
    public class RejectTimesheetsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the RejectTimesheetsViewModel class.
        /// </summary>
        public RejectTimesheetsViewModel()
        {
            this.Timesheets = new List<TimesheetActionConfirmViewModel>();
        }

        /// <summary>
        /// Gets or sets the timesheets.
        /// </summary>
        /// <value>The timesheets.</value>
        public List<TimesheetActionConfirmViewModel> Timesheets { get; set; }

        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>The reason.</value>
        [Required(ErrorMessage = "Please enter a reason for rejection")]
        public string Reason { get; set; }

        /// <summary>
        /// Converts the timesheetList to a collection of contract objects.
        /// </summary>
        /// <returns>Converted timesheet list.</returns>
        public List<ITimesheet> ToTimesheetList()
        {
            var timesheetList = new List<ITimesheet>();
            foreach (var timesheet in this.Timesheets)
            {
                // Only the id and OpLock are sent; the reason is not copied into these contract
                // objects.
                timesheetList.Add(new Timesheet
                {
                    TimeRecordId = timesheet.TimeRecordId,
                    OpLock = timesheet.OpLock
                });
            }

            return timesheetList;
        }
    }
}
