namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using System;
    using MideRio.Contracts.TimesheetsAndExpenses;
    using CalraVo.Mvc.Common.ViewModels;

    /// <summary>
    /// Represents data used to display in a Daily Timesheet.
    /// </summary>
    public class DailyTimesheetViewModel
    {
        #region Constants

        /// <summary>
        /// String equal to RateId.
        /// </summary>
        private const string RateIdPropertyName = "RateId";

        /// <summary>
        /// String equal to Description.
        /// </summary>
        private const string DescriptionPropertyName = "Description";
        #endregion Constants

        /// <summary>
        /// Initializes a new instance of the DailyTimesheetViewModel class.
        /// </summary>
        public DailyTimesheetViewModel()
        {
            this.Timesheet = new TimesheetViewModel();
            this.Common = new CommonTimesheetViewModel();
        }

        /// <summary>
        /// Initializes a new instance of the DailyTimesheetViewModel class.
        /// </summary>
        /// <param name="settings">Settings used to initialize the view model.</param>
        public DailyTimesheetViewModel(ITimesheetSettings settings)
        {
            // Unlike the other constructors, the common view model here has no project item or
            // timesheet data.
            this.Timesheet = new TimesheetViewModel(settings);
            this.Common = new CommonTimesheetViewModel(settings);
        }

        /// <summary>
        /// Initializes a new instance of the DailyTimesheetViewModel class.
        /// </summary>
        /// <param name="timesheet">Timesheet.</param>
        /// <param name="settings">Settings.</param>
        /// <param name="projectitem">Project item.</param>
        public DailyTimesheetViewModel(ITimesheet timesheet, ITimesheetSettings settings, ProjectItemLookupViewModel projectitem)
        {
            // Common is built before Timesheet; both read the same timesheet and settings.
            this.Common = new CommonTimesheetViewModel(timesheet, settings, projectitem);
            this.Timesheet = new TimesheetViewModel(timesheet, settings);

            // disable buttons if timesheet is posted.
            this.Common.ShowSaveButton = !timesheet.IsPosted;
            // timesheet is dereferenced here, so this constructor needs a non-null timesheet even
            // though CommonTimesheetViewModel accepts null.
            this.Common.ShowSubmitButton = !timesheet.IsPosted;
        }

        /// <summary>
        /// Timesheet data.
        /// </summary>
        public TimesheetViewModel Timesheet { get; set; }

        /// <summary>
        /// Common Timesheet data.
        /// </summary>
        public CommonTimesheetViewModel Common { get; set; }

        /// <summary>
        /// Converts the timesheet viewmodel to a contract object.
        /// </summary>
        /// <param name="action">Action being performed on the object.</param>
        /// <returns>The converted contract object.</returns>
        public ITimesheet ToTimesheet(TimesheetAction action)
        {
            return new Timesheet(this.Timesheet, this.Common, action);
        }

        /// <summary>
        /// Prefixes a specified property so that it binds correctly in the view.
        /// </summary>
        /// <param name="property">Property to prefix.</param>
        /// <returns>Prefixed property string.</returns>
        public static string PrefixForModelState(string property)
        {
            // Only StartDate lives under the Timesheet property; every other name is returned as
            // given.
            string prefix = string.Empty;
            switch (property)
            {
                case "StartDate":
                    prefix = "Timesheet.";
                    break;
            }

            return prefix + property;
        }
    }
}
