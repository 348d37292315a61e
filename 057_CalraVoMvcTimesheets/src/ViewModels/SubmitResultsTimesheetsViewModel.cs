/*
 * Sorts each timesheet from a submit request into either the succeeded list or the failed list,
 * based on an error dictionary keyed by record id. For each timesheet, an entry under its own
 * TimeRecordId string comes first. If there is none, an entry under the empty-string key counts as
 * an error for every remaining timesheet. If neither exists, the timesheet succeeded. For example,
 * with errors only under "42", record 42 fails and record 43 succeeds. A null dictionary marks
 * every timesheet as succeeded.
 */
namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.Specialized;

    public class SubmitResultsTimesheetsViewModel
    {
        public SubmitResultsTimesheetsViewModel()
        {
            // Both lists start empty and are never null, so callers can read Count directly.
            this.SucceededTimesheets = new List<SucceededViewModel>();
            this.FailedTimesheets = new List<FailedViewModel>();
        }

        public SubmitResultsTimesheetsViewModel(SubmitTimesheetsViewModel submitModel, Dictionary<string, NameValueCollection> errors)
            : this()
        {
            foreach(var timesheet in submitModel.Timesheets)
            {
                if (errors != null)
                {
                    // A null TimeRecordId turns into an empty string through ToString, so such a
                    // timesheet can only fail through the empty-string entry.
                    if (errors.ContainsKey(timesheet.TimeRecordId.ToString()))
                    {
                        this.FailedTimesheets.Add(new FailedViewModel
                        {
                            ProjectItem = timesheet.ProjectItem,
                            Date = timesheet.Date,
                            Hours = timesheet.Hours,
                            Errors = errors[timesheet.TimeRecordId.ToString()]
                        });
                    }
                    else if (errors.ContainsKey(string.Empty))
                    {
                        this.FailedTimesheets.Add(new FailedViewModel
                        {
                            ProjectItem = timesheet.ProjectItem,
                            Date = timesheet.Date,
                            Hours = timesheet.Hours,
                            Errors = errors[string.Empty]
                        });
                    }
                    else
                    {
                        this.SucceededTimesheets.Add(new SucceededViewModel
                        {
                            ProjectItem = timesheet.ProjectItem,
                            Date = timesheet.Date,
                            Hours = timesheet.Hours
                        });
                    }
                }
                else
                {
                    // Without an error dictionary, every timesheet is reported as succeeded.
                    this.SucceededTimesheets.Add(new SucceededViewModel
                    {
                        ProjectItem = timesheet.ProjectItem,
                        Date = timesheet.Date,
                        Hours = timesheet.Hours
                    });
                }
            }
        }

        public List<SucceededViewModel> SucceededTimesheets { get; set; }

        public List<FailedViewModel> FailedTimesheets { get; set; }   
    }
}
