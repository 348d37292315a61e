namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// ViewModel for the Delete Timesheets.
    /// </summary>
    public class DeleteTimesheetsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the DeleteTimesheetsViewModel class.
        /// </summary>
        public DeleteTimesheetsViewModel()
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
                // Only the id and OpLock are sent, which is enough to identify the record and
                // detect a concurrent change.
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
