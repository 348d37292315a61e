namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Handles connecting to and disconnecting from the ERP. It also exposes an integer session
    /// handle that callers can read, reset or set directly.
    /// </summary>
    public interface ICyraliaApplication
    {
        /// <summary>
        /// Connects to the ERP system.
        /// </summary>
        /// <param name="username">The name of the user to connect.</param>
        /// <param name="password">The password of the user to connect.</param>
        /// <param name="companyName">The company to connect to</param>
        /// <returns>A connection context details of the connection.</returns>
        ICyraliaSessionContext Connect(string username, string password, string companyName);

        /// <summary>
        /// Disconnects from the ERP system.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Resets the currently cached session handle.
        /// </summary>
        void ResetSessionHandle();

        /// <summary>
        /// Retrieves the session handle.
        /// </summary>
        int SessionHandle { get; }

        /// <summary>
        /// Sets the session handle.
        /// </summary>
        /// <param name="id">ID to set the session handle to.</param>
        void SetSessionHandle(int id);
    }
}
