namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System.Collections.Generic;
    using CalraVo.Mvc.Common.ViewModels;

    /// <summary>
    /// Represents the results of a Timesheets action.
    /// </summary>
    public class ResultsTimesheetsViewModel
    {
        /// <summary>
        /// Initializes a new instance of the ResultsTimesheetViewModel class.
        /// </summary>
        public ResultsTimesheetsViewModel()
        {
            this.SucceededTimesheets = new List<SucceededViewModel>();
        }

        /// <summary>
        /// Initializes a new instance of the ResultsTimesheetViewModel class.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <param name="dailyModel">DailyTimesheetViewModel.</param>
        public ResultsTimesheetsViewModel(TimesheetAction action, DailyTimesheetViewModel dailyModel) : this()
        {
            this.Action = action;
            // The daily screen reports one timesheet, always as succeeded; failures are not
            // recorded by this model.
            this.AddTimesheetViewModelToSuccess(dailyModel.Timesheet, dailyModel.Common.ProjectItem);
        }

        /// <summary>
        /// Initializes a new instance of the ResultsTimesheetViewModel class.
        /// </summary>
        /// <param name="action">Action.</param>
        /// <param name="models">TimesheetViewModels.</param>
        /// <param name="projectitem">Current project item.</param>
        public ResultsTimesheetsViewModel(TimesheetAction action, List<TimesheetViewModel> models, ProjectItemLookupViewModel projectitem) : this()
        {
            this.Action = action;
            foreach (var model in models)
            {
                // Every model is paired with the same project item and listed as succeeded.
                this.AddTimesheetViewModelToSuccess(model, projectitem);
            }
        }

        /// <summary>
        /// Adds a specified TimesheetViewModel to the SuceededTimesheets property after formatting it correctly.
        /// </summary>
        /// <param name="model">Model to add.</param>
        /// <param name="projectitem">Current project item.</param>
        private void AddTimesheetViewModelToSuccess(TimesheetViewModel model, ProjectItemLookupViewModel projectitem)
        {
            // The date reported is the timesheet's StartDate.
            this.SucceededTimesheets.Add(new SucceededViewModel
                                        {
                                            ProjectItem = projectitem,
                                            Date = model.StartDate,
                                            Hours = model.Hours,
                                        });
        }

        /// <summary>
        /// Gets or sets the successful timesheets.
        /// </summary>
        /// <value>Succeeded timesheets.</value>
        public List<SucceededViewModel> SucceededTimesheets { get; set; }

        /// <summary>
        /// Gets or sets the succeeded Action.
        /// </summary>
        /// <value>Succeeded action.</value>
        public TimesheetAction Action { get; set; }
    }
}
