namespace GarraVo.ViewModels
{
    /// <summary>
    /// MyTimesheets Day
    /// </summary>
    internal class MyTimesheetDay
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the TS time record identifier.
        /// </summary>
        /// <value>
        /// The TS time record identifier.
        /// </value>
        public string TSTimeRecordId { get; set; }
        
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public string Status { get; set; }
        
        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        /// <value>
        /// The hours.
        /// </value>
        public decimal? Hours { get; set; }                
        #endregion
    }
}
