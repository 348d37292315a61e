namespace CalraVo.Services.Framework
{
    /// <summary>
    /// State of one connected session. IsSessionActive is writable, and Reset returns every
    /// property to its default.
    /// </summary>
    public interface ICyraliaSessionContext
    {
        /// <summary>
        /// Gets the Company Name.
        /// </summary>
        string CompanyName { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the session is active.
        /// </summary>
        bool IsSessionActive { get; set; }

        /// <summary>
        /// Resets all properties to their default state.
        /// </summary>
        void Reset();

        /// <summary>
        /// Gets the connection context session handle.
        /// </summary>
        int SessionHandle { get; }

    }
}
