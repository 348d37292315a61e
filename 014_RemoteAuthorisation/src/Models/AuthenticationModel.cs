/*
 * Opens and closes sessions on a remote authentication service over WCF, building a fresh channel
 * factory and channel from one named endpoint configuration for each call. OpenSession checks its
 * arguments, sends the credentials and, only once the remote call has returned, issues a
 * non-persistent Forms Authentication cookie for the upper-cased user name before returning the
 * service's session ID. CloseSession reverses this by closing the remote session when an ID is
 * given and clearing the Forms cookie when a current HTTP request exists. The public constants are
 * key names that the cookie helpers also use.
 */
using System;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using CalraVo.Authentication.Contracts;

namespace RemoteAuthorisation.Models
{
    public class AuthenticationModel
    {
        #region Public constants

        public const string USERNAME = "UserName";
        public const string SESSIONID = "SessionID";
        public const string COMPANYNAME = "CompanyName";
        
        #endregion

        #region Private constants

        /// <summary>
        /// Name of the client endpoint entry in the WCF configuration; both methods build their
        /// channel factory from it.
        /// </summary>
        private const string AUTHENTICATION_ENDPOINT_CONFIGURATION = "WSHttpBinding_IAuthenticationService";
        
        #endregion

        #region Public methods

        public static string OpenSession(string userName, string password, string companyName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new ArgumentNullException("userName");
            }
            // A null password is sent as an empty string rather than rejected, unlike the user and
            // company names.
            if (password == null)
            {
                password = string.Empty;
            }
            if (string.IsNullOrEmpty(companyName))
            {
                throw new ArgumentNullException("companyName");
            }
            
            OpenSessionResponse response = null;
            using (var factory = new ChannelFactory<IAuthenticationServiceChannel>(AUTHENTICATION_ENDPOINT_CONFIGURATION))
            {
                factory.Endpoint.Contract.ContractType = typeof(IAuthenticationServiceChannel);
                using (var client = (IAuthenticationServiceChannel)factory.CreateChannel())
                {
                    client.Open();
                    response = client.OpenSession(new OpenSessionRequest()
                                {
                                    UserName = userName,
                                    Password = password,
                                    CompanyName = companyName
                                });

                    // If the above call doesn't blow will set authentication cookie
                    FormsAuthentication.SetAuthCookie(userName.ToUpper(), false);
                }
            }
            // The response is read only after both using blocks have disposed the channel and
            // factory; a throwing service call leaves before this point, so no cookie is set.
            return response.SessionID;
        }

        /// <summary>
        /// Signs out of Forms Authentication on every request, even when no remote session is given.
        /// </summary>
        public static void CloseSession(string sessionId)
        {
            // Null or empty IDs skip the remote call entirely.
            if (!string.IsNullOrEmpty(sessionId))
            {
                using (var factory = new ChannelFactory<IAuthenticationServiceChannel>(AUTHENTICATION_ENDPOINT_CONFIGURATION))
                {
                    factory.Endpoint.Contract.ContractType = typeof(IAuthenticationServiceChannel);
                    using (var client = (IAuthenticationServiceChannel)factory.CreateChannel())
                    {
                        client.Open();
                        var request = new CloseSessionRequest();
                        // The ID sent is the one given: Session_End calls this with no current
                        // request (HttpContext.Current is null there).
                        request.Principal.SessionID = sessionId;
                        client.CloseSession(request);
                    }
                }
            }

            // The Forms cookie can only be cleared on a request; Session_End has none.
            if (HttpContext.Current != null)
            {
                FormsAuthentication.SignOut();
            }
        }
        
        #endregion
        
    }
}
