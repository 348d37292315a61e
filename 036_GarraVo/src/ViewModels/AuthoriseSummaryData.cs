namespace GarraVo.ViewModels
{
    /// <summary>
    /// Authorise Summary Data
    /// </summary>
    internal class AuthoriseSummaryData
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the to authorise.
        /// </summary>
        /// <value>
        /// The to authorise.
        /// </value>
        public decimal ToAuthorise { get; set; }
        
        /// <summary>
        /// Gets or sets the not posted.
        /// </summary>
        /// <value>
        /// The not posted.
        /// </value>
        public decimal NotPosted { get; set; }
        
        /// <summary>
        /// Gets or sets the rejected.
        /// </summary>
        /// <value>
        /// The rejected.
        /// </value>
        public decimal Rejected { get; set; }
        
        /// <summary>
        /// Gets or sets the last12 months.
        /// </summary>
        /// <value>
        /// The last12 months.
        /// </value>
        public decimal Last12Months { get; set; }
        #endregion
    }
}
