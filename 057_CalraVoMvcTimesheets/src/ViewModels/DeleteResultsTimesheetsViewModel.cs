namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Represents the results of a Timesheets action.
    /// </summary>
    public class DeleteResultsTimesheetsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the DeleteResultsTimesheetViewModel class.
        /// </summary>
        public DeleteResultsTimesheetsViewModel()
        {
            this.SucceededTimesheets = new List<SucceededViewModel>();
            this.FailedTimesheets = new List<FailedViewModel>();
        }

        /// <summary>
        /// Initializes a new instance of the DeleteResultsTimesheetViewModel class.
        /// </summary>
        /// <param name="deleteModel">DeleteTimesheetsViewModel.</param>
        /// <param name="errors">Defines validation errors.</param>
        public DeleteResultsTimesheetsViewModel(DeleteTimesheetsViewModel deleteModel, Dictionary<string, NameValueCollection> errors) : this()
        {
            // Each timesheet lands in exactly one list; a null errors dictionary means all
            // succeeded.
            foreach (var timesheet in deleteModel.Timesheets)
            {
                if (errors != null)
                {
                    // A record-specific error wins over a general one stored under the empty key.
                    if (errors.ContainsKey(timesheet.TimeRecordId.ToString()))
                    {
                        this.FailedTimesheets.Add(new FailedViewModel { ProjectItem = timesheet.ProjectItem, Date = timesheet.Date, Hours = timesheet.Hours, Errors = errors[timesheet.TimeRecordId.ToString()] }); 
                    }
                    else if (errors.ContainsKey(string.Empty))
                    {
                        this.FailedTimesheets.Add(new FailedViewModel { ProjectItem = timesheet.ProjectItem, Date = timesheet.Date, Hours = timesheet.Hours, Errors = errors[string.Empty] }); 
                    }
                    else
                    {
                        this.SucceededTimesheets.Add(new SucceededViewModel { ProjectItem = timesheet.ProjectItem, Date = timesheet.Date, Hours = timesheet.Hours });
                    }
                }
                else
                {
                   this.SucceededTimesheets.Add(new SucceededViewModel { ProjectItem = timesheet.ProjectItem, Date = timesheet.Date, Hours = timesheet.Hours }); 
                }
            }
        }

        /// <summary>
        /// Gets or sets the successful timesheets.
        /// </summary>
        /// <value>Succeeded timesheets.</value>
        public List<SucceededViewModel> SucceededTimesheets
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the failed timesheets.
        /// </summary>
        /// <value>Failed timesheets.</value>
        public List<FailedViewModel> FailedTimesheets
        {
            get;
            set;
        }
    }
}
