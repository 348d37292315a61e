/*
 * Declares two service contracts, one for checking a user's credentials and one for signing a user
 * in and out of a named session.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace RemoteAuthorisation.Controllers
{
    public interface IMembershipService
    {
        int MinPasswordLength { get; }
        bool ValidateUser(string userName, string password);
    }

    public interface IAuthenticationService
    {
        string SignIn(string userName, string password, string companyName);
        void SignOut(string sessionID);
    }
}
