namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using MideRio.Contracts.TimesheetsAndExpenses;

    /// <summary>
    /// View model for the submit view
    /// </summary>
    public class SubmitTimesheetsViewModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SubmitTimesheetsViewModel()
        {
            this.Timesheets = new List<TimesheetActionConfirmViewModel>();
        }

        /// <summary>
        /// List of timesheets for this view
        /// </summary>
        public List<TimesheetActionConfirmViewModel> Timesheets { get; set; }

        /// <summary>
        /// Converts the ViewModel to a list of timesheets
        /// </summary>
        /// <returns>A list of ITimesheets</returns>
        public List<ITimesheet> ToTimesheetList()
        {
            // Only TimeRecordId and OpLock are copied; these identify each record and carry its
            // concurrency token for the action.
            List<ITimesheet> timesheets = new List<ITimesheet>();
            foreach (TimesheetActionConfirmViewModel model in this.Timesheets)
            {
                timesheets.Add(new Timesheet
                    {
                        TimeRecordId = model.TimeRecordId,
                        OpLock = model.OpLock   
                    });
            }

            return timesheets;
        }
    }
}
