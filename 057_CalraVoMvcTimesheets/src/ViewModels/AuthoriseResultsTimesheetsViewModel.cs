namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// AuthoriseResultsTimesheetsViewModel
    /// </summary>
    public class AuthoriseResultsTimesheetsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthoriseResultsTimesheetsViewModel" /> class.
        /// </summary>
        public AuthoriseResultsTimesheetsViewModel()
        {
            this.SucceededTimesheets = new List<SucceededViewModel>();
            this.FailedTimesheets = new List<FailedViewModel>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthoriseResultsTimesheetsViewModel" /> class.
        /// </summary>
        /// <param name="authoriseModel">The authorise model.</param>
        /// <param name="errors">The errors.</param>
        public AuthoriseResultsTimesheetsViewModel(AuthoriseTimesheetsViewModel authoriseModel, Dictionary<string, NameValueCollection> errors)
            : this()
        {
            // Each timesheet lands in exactly one list, so the two counts add up to the number
            // submitted.
            foreach (var timesheet in authoriseModel.Timesheets)
            {
                // A null errors dictionary means the whole action succeeded.
                if (errors != null) 
                {
                    // Errors are keyed by the record id as text; a record-specific entry wins over
                    // the general one.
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
        /// Gets or sets the succeeded timesheets.
        /// </summary>
        /// <value>
        /// The succeeded timesheets.
        /// </value>
        public List<SucceededViewModel> SucceededTimesheets
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the failed timesheets.
        /// </summary>
        /// <value>
        /// The failed timesheets.
        /// </value>
        public List<FailedViewModel> FailedTimesheets
        {
            get;
            set;
        }
    }
}
