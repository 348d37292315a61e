using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using RemoteAuthorisation.Models;

namespace RemoteAuthorisation.Controllers
{
    /// <summary>
    /// Sign in and out of Forms Auth
    /// </summary>
    public class FormsAuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// <see cref="IAuthenticationService"/>
        /// </summary>
        /// <returns></returns>
        public string SignIn(string userName, string password, string companyName)
        {
            // The returned session ID is what callers store under "SessionID" and later pass to
            // SignOut.
            return AuthenticationModel.OpenSession(userName, password, companyName);
        }

        /// <summary>
        /// <see cref="IAuthenticationService"/>
        /// </summary>
        public void SignOut(string sessionID)
        {
            //Closes session for forms authentication.
            AuthenticationModel.CloseSession(sessionID);
        }
    }
}
