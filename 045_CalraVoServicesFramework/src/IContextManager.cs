using System;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Connects, disconnects by session ID, and resolves a context string from credentials. It is
    /// IDisposable, so the owner must dispose it.
    /// </summary>
    public interface IContextManager : IDisposable
    {
        /// <summary>
        /// Perform an connection.
        /// </summary>
        /// <param name="request">A request for or containing connection details.</param>
        void Connect(ConnectRequest request);

        /// <summary>
        /// Performs a disconnection.
        /// </summary>
        /// <param name="id">The ID of the session to disconnect.</param>
        void Disconnect(string id);

        /// <summary>
        /// Given a set of user credentials, gets the application context.
        /// </summary>
        /// <param name="credentials">User credentials to authenticate.</param>
        string GetContext(LogonCredentials credentials);
    }
}
