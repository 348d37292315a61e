namespace GarraVo.ViewModels
{
    using System.Collections.Generic;

    /// <summary>
    /// MyTimesheets Week
    /// </summary>
    internal class MyTimesheetWeek
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MyTimesheetWeek"/> class.
        /// </summary>
        public MyTimesheetWeek()
        {
            // Days starts empty, never null, so callers can add entries without a null check.
            this.Days = new Dictionary<int, MyTimesheetDay>();
        }       
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the week offset.
        /// </summary>
        /// <value>
        /// The week offset.
        /// </value>
        public string WeekOffset { get; set; }
        
        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>
        public string Project { get; set; }
        
        /// <summary>
        /// Gets or sets the project title.
        /// </summary>
        /// <value>
        /// The project title.
        /// </value>
        public string ProjectTitle { get; set; }
        
        /// <summary>
        /// Gets or sets the project item.
        /// </summary>
        /// <value>
        /// The project item.
        /// </value>
        public string ProjectItem { get; set; }
        
        /// <summary>
        /// Gets or sets the project item identifier.
        /// </summary>
        /// <value>
        /// The project item identifier.
        /// </value>
        public string ProjectItemID { get; set; }
        
        /// <summary>
        /// Gets or sets the charge rate.
        /// </summary>
        /// <value>
        /// The charge rate.
        /// </value>
        public string ChargeRate { get; set; }
        
        /// <summary>
        /// Gets or sets the charge rate identifier.
        /// </summary>
        /// <value>
        /// The charge rate identifier.
        /// </value>
        public string ChargeRateID { get; set; }
        
        /// <summary>
        /// Gets or sets the cost rate.
        /// </summary>
        /// <value>
        /// The cost rate.
        /// </value>
        public string CostRate { get; set; }
        
        /// <summary>
        /// Gets or sets the cost rate identifier.
        /// </summary>
        /// <value>
        /// The cost rate identifier.
        /// </value>
        public string CostRateID { get; set; }
        
        /// <summary>
        /// Gets or sets the pay rate.
        /// </summary>
        /// <value>
        /// The pay rate.
        /// </value>
        public string PayRate { get; set; }
        
        /// <summary>
        /// Gets or sets the pay rate identifier.
        /// </summary>
        /// <value>
        /// The pay rate identifier.
        /// </value>
        public string PayRateID { get; set; }
        
        /// <summary>
        /// Gets or sets the days.
        /// </summary>
        /// <value>
        /// The days.
        /// </value>
        public Dictionary<int, MyTimesheetDay> Days { get; set; }
        
        /// <summary>
        /// Gets or sets the total hours.
        /// </summary>
        /// <value>
        /// The total hours.
        /// </value>
        public decimal TotalHours { get; set; } 
        #endregion
    }
}
