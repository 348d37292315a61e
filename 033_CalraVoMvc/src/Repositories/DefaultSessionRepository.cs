using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using Sage.Common.Contracts.Authentication;
using Sage.Common.Faults;
using CalraVo.Authentication.Contracts;

namespace CalraVo.Mvc.Repositories
{
    /// <summary>
    /// Represents a session repository.
    /// </summary>
    [Export(typeof(ISessionRepository))]
    public class DefaultSessionRepository : ISessionRepository
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public DefaultSessionRepository()
        {
        }

        #endregion

        #region Implementation of ISessionRepository

        private static string ChannelConfiguration
        {
            // Names the WCF client endpoint in the configuration file; all three calls use the
            // same endpoint.
            get { return "WSHttpBinding_IAuthenticationService"; }
        }

        /// <summary>
        /// Opens the user session for the specified user name and password.
        /// </summary>
        /// <param name="userName"> The users logon name.</param>
        /// <param name="password"> The users logon password.</param>
        /// <returns>The session identifier, or an empty string if no session was opened.</returns>
        /// <seealso cref="ISession"/>
        public String OpenUserSession(String userName, String password)
        {
            if (String.IsNullOrEmpty(userName))
            {
                // Only the user name is checked; a null password is sent as an empty string.
                throw new ArgumentNullException("userName");
            }

            var result = new OpenSessionResponse();
            // Seeding an empty session id means the method returns an empty string if the call
            // never assigns a result.
            result.SessionID = String.Empty;

            try
            {
                using (var factory = new ChannelFactory<IAuthenticationServiceChannel>(ChannelConfiguration))
                {
                    // HACK: The ChannelFactory created using a configuration name sets the Contract incorrectly if it is 
                    // not set in the configuration file.
                    factory.Endpoint.Contract.ContractType = typeof(IAuthenticationServiceChannel);

                    using (IAuthenticationServiceChannel channel = factory.CreateChannel())
                    {
                        channel.Open();
                        var req = new OpenSessionRequest
                        {
                            UserName = userName,
                            Password = password ?? string.Empty
                        };

                        result = channel.OpenSession(req);
                    }
                }
            }
            catch (FaultException<ApplicationFault> ex)
            {
                // Every catch path rethrows through HandleServiceFault, so the return below is
                // reached only on success.
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                // Other system exceptions, such as communication failures, are wrapped so callers
                // see one exception shape with an incident number.
                HandleServiceFault(new SystemFault(ex));
            }

            return result.SessionID;
        }

        /// <summary>
        /// Opens the company for the specified session identifier.
        /// </summary>
        /// <param name="userName">The users logon name.</param>
        /// <param name="sessionID">The session identifier.</param>
        /// <param name="companyName">Name of the company.</param>
        /// <returns>True if the company is authenticated, otherwise false.</returns>
        /// <seealso cref="ISession"/>
        public Boolean OpenCompany(String sessionID, String userName, String companyName)
        {
            if (String.IsNullOrEmpty(companyName))
            {
                throw new ArgumentNullException("companyName");
            }

            // The session id is required when changing companies
            if (String.IsNullOrEmpty(sessionID))
            {
                throw new ArgumentNullException("sessionID");
            }

            var result = new ChangeCompanyResponse();
            // Defaults to false, so no auth cookie is set unless the service reports success.
            result.Success = false;

            try
            {
                using (var factory = new ChannelFactory<IAuthenticationServiceChannel>(ChannelConfiguration))
                {
                    // HACK: The ChannelFactory created using a configuration name sets the Contract incorrectly if it is
                    // not set in the configuration file.
                    factory.Endpoint.Contract.ContractType = typeof(IAuthenticationServiceChannel);

                    using (IAuthenticationServiceChannel channel = factory.CreateChannel())
                    {
                        channel.Open();
                        var req = new ChangeCompanyRequest { CompanyName = companyName };

                        // The change company contract requires a session id
                        req.Principal.SessionID = sessionID;

                        result = channel.ChangeCompany(req);

                        if (result.Success)
                        {
                            // The cookie is non-persistent and is issued only after the service
                            // accepts the company change.
                            FormsAuthentication.SetAuthCookie(userName, false);
                        }
                    }
                }
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleServiceFault(new SystemFault(ex));
            }

            return result.Success;
        }

        /// <summary>
        /// Closes the session for the specifed session identifier and signs out.
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="signout"></param>
        public void CloseSession(String sessionId, bool signout)
        {
            try
            {
                // An empty session id skips the service call but still allows sign-out below.
                if (!String.IsNullOrEmpty(sessionId))
                {
                    using (var factory = new ChannelFactory<IAuthenticationServiceChannel>(ChannelConfiguration))
                    {
                        // HACK: The ChannelFactory created using a configuration name sets the Contract incorrectly if it is not set in the configuration file.
                        factory.Endpoint.Contract.ContractType = typeof(IAuthenticationServiceChannel);

                        using (IAuthenticationServiceChannel channel = factory.CreateChannel())
                        {
                            channel.Open();
                            var req = new CloseSessionRequest();

                            // The close session contract requires a session id
                            req.Principal.SessionID = sessionId;

                            channel.CloseSession(req);
                        }
                    }
                }

                if (signout)
                {
                    // Sign-out comes after closing the session, so a fault from the service skips
                    // it because the catch rethrows.
                    FormsAuthentication.SignOut();
                }
            }
            catch (FaultException<ApplicationFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (FaultException<SystemFault> ex)
            {
                HandleServiceFault(ex.Detail);
            }
            catch (SystemException ex)
            {
                HandleServiceFault(new SystemFault(ex));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handles application faults from the service layer.
        /// </summary>
        /// <param name="fault">The fault.</param>
        private void HandleServiceFault(ApplicationFault fault)
        {
            // The message joins the fault text and its id, for example "Login failed (Incident
            // number: 42)".
            string errorMessage = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);

            throw new ApplicationException(errorMessage);
        }

        /// <summary>
        /// Handles system faults from the service layer.
        /// </summary>
        /// <param name="fault">The fault.</param>
        private void HandleServiceFault(SystemFault fault)
        {
            string errorMessage = string.Format("{0} (Incident number: {1})", fault.Message, fault.ID);

            throw new SystemException(errorMessage);
        }

        #endregion
    }
}
