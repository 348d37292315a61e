namespace CalraVo.Mvc.Timesheets.ViewModels
{
    using MideRio.Contracts.TimesheetsAndExpenses;
    using Sage.Client.Common.ValidatorProviders;
    using CalraVo.Mvc.Common.ViewModels;

    /// <summary>
    /// Common ViewModel used for Timesheets. Used for data such as the project that are common to all timesheets.
    /// </summary>
    [BusinessObjectLink("MideRio.Contracts.TimesheetsAndExpenses.ITimesheet")]
    public class CommonTimesheetViewModel
    {
        /// <summary>
        /// Initializes a new instance of the CommonTimesheetViewModel class.
        /// </summary>
        public CommonTimesheetViewModel()
        {
            // Both start null so a lookup is set only when it matches a timesheet.
            this.ProjectItemId = null;
            this.ProjectItem = null;
            // Buttons show by default; DailyTimesheetViewModel hides them for posted timesheets.
            this.ShowSaveButton = true;
            this.ShowSubmitButton = true;
            this.ChargeRates = new SimpleRateViewModel();
            this.CostRates = new SimpleRateViewModel();
            this.PayRates = new SimpleRateViewModel();
        }

        /// <summary>
        /// Initializes a new instance of the CommonTimesheetViewModel class.
        /// </summary>
        /// <param name="settings">Settings used to initialize the view model.</param>
        public CommonTimesheetViewModel(ITimesheetSettings settings) : this()
        {
            // A null settings object leaves the rates at their empty defaults.
            if (null != settings)
            {
                this.ChargeRates.InitRates(settings.ChargeRates, settings.DefaultChargeRateId, settings.EnableChargeRates, settings.SelectChargeRates);
                this.CostRates.InitRates(settings.CostRates, settings.DefaultCostRateId, settings.EnableCostRates, settings.SelectCostRates);
                this.PayRates.InitRates(settings.PayRates, settings.DefaultPayRateId, settings.EnablePayRates, settings.SelectPayRates);
            }
        }

        /// <summary>
        /// Initializes a new instance of the CommonTimesheetViewModel class.
        /// </summary>
        /// <param name="timesheet">Timesheet to initialise with.</param>
        /// <param name="settings">Timesheets settings.</param>
        /// <param name="projectitem">Current project item.</param>
        public CommonTimesheetViewModel(ITimesheet timesheet, ITimesheetSettings settings, ProjectItemLookupViewModel projectitem) : this(settings)
        {
            // With a null timesheet the project and rate ids stay unset, so the lookup check below
            // compares against an empty id.
            if (null != timesheet)
            {
                this.ProjectItemId = timesheet.ProjectItemId;
                this.Narrative = timesheet.Narrative;
                this.ChargeRates.RateId = timesheet.ResourceChargeRateId;
                this.CostRates.RateId = timesheet.ResourceCostRateId;
                this.PayRates.RateId = timesheet.ResourcePayRateId;
            }

            if (null != projectitem)
            {
                // The lookup is kept only when its identity matches the timesheet's project id as
                // text; a null ProjectItemId gives an empty string here.
                if (projectitem.UniqueIdentity.Equals(this.ProjectItemId.ToString()))
                {
                    this.ProjectItem = projectitem;
                }
            }
        }

        /// <summary>
        /// Gets or sets the projectItemId.
        /// </summary>
        /// <value>The projectItemId.</value>
        public long? ProjectItemId { get; set; }

        /// <summary>
        /// Gets or sets the projectItem.
        /// </summary>
        /// <value>The projectItem.</value>
        public ProjectItemLookupViewModel ProjectItem { get; set; }

        /// <summary>
        /// Gets or sets the Rates for Charges.
        /// </summary>
        /// <value>The Rates.</value>
        public SimpleRateViewModel ChargeRates { get; set; }

        /// <summary>
        /// Gets or sets the Rates for Costs.
        /// </summary>
        /// <value>The Rates.</value>
        public SimpleRateViewModel CostRates { get; set; }

        /// <summary>
        /// Gets or sets the Rates for Pays.
        /// </summary>
        /// <value>The Rates.</value>
        public SimpleRateViewModel PayRates { get; set; }

        /// <summary>
        /// Gets or sets the narrative.
        /// </summary>
        /// <value>The description.</value>
        public string Narrative { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show save button]. Set to false when a timesheet has been posted.
        /// </summary>
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public bool ShowSaveButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show Submit button]. Set to false when a timesheet has been posted.
        /// </summary>
        [System.Web.Mvc.HiddenInput(DisplayValue = false)]
        public bool ShowSubmitButton { get; set; }
    }
}
