namespace Welsator
{
    /// <summary>
    /// Simple structure used to pass Details of a Welsator exception.
    /// </summary>
    /// <qualityBand>Advanced</qualityBand>
    public struct ErrorDetails
    {
        /// <summary>
        /// Gets or sets the nmumber of the COM error.
        /// </summary>
        /// <value>The error number.</value>
        /// <qualityBand>Advanced</qualityBand>
        public int ErrorNumber { get; set; }
        /// <summary>
        /// Gets or sets the method number.
        /// </summary>
        /// <value>The method number.</value>
        /// <qualityBand>Advanced</qualityBand>
        public int MethodNumber { get; set; }
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        /// <qualityBand>Advanced</qualityBand>
        public string Message { get; set; }
    }
}
