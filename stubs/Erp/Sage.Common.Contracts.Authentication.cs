// Stand-in for the ERP framework's Sage.Common.Contracts.Authentication: the session and password-reset
// interfaces the web front ends (033, 036, 049) use.
using System;

namespace Sage.Common.Contracts.Authentication
{
    /// <summary>The user id and reset code of a forgotten-password link.</summary>
    public interface IForgottenPasswordToken
    {
        int UserID { get; }
        string Code { get; }
    }

    /// <summary>Opens and closes the user's back-end session (033 DefaultSessionRepository).</summary>
    public interface ISessionRepository
    {
        string OpenUserSession(string userName, string password);
        bool OpenCompany(string sessionID, string userName, string companyName);
        void CloseSession(string sessionId, bool signout);
    }
}
