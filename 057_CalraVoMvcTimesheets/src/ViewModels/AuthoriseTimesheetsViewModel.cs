namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// ViewModel for the Authorise Timesheets.
    /// </summary>
    public class AuthoriseTimesheetsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the AuthoriseTimesheetsViewModel class.
        /// </summary>
        public AuthoriseTimesheetsViewModel()
        {
            this.Timesheets = new List<TimesheetActionConfirmViewModel>();
        }

        /// <summary>
        /// Gets or sets the timesheets.
        /// </summary>
        /// <value>The timesheets.</value>
        public List<TimesheetActionConfirmViewModel> Timesheets { get; set; }

        /// <summary>
        /// Converts the timesheetList to a collection of contract objects.
        /// </summary>
        /// <returns>Converted timesheet list.</returns>
        public List<ITimesheet> ToTimesheetList()
        {
            var timesheetList = new List<ITimesheet>();
            foreach (var timesheet in this.Timesheets)
            {
                // Only the id and OpLock are sent; OpLock carries the version the user saw so a
                // concurrent change can be detected.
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
