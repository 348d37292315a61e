using System.Web.Security;
using CalraVo.Security.Accounting;
using RemoteAuthorisation.Models;

namespace RemoteAuthorisation.Controllers
{
    /// <summary>
    /// Implementation of <see cref="IMembershipService"/>
    /// </summary>
    public class AccountMembershipService : IMembershipService
    {
        private MembershipProvider _provider;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountMembershipService"/> class.
        /// </summary>
        public AccountMembershipService()
            : this(null)
        {
        }

        /// <summary>
        /// Allows mock provider to be specified.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public AccountMembershipService(MembershipProvider provider)
        {
            // The "AccountsMembershipProvider" entry must be configured. The indexer returns null
            // for a missing name, and every member below would then throw NullReferenceException.
            _provider = provider ?? Membership.Providers["AccountsMembershipProvider"];
        }

        /// <summary>
        /// Minimum password length
        /// </summary>
        public int MinPasswordLength
        {
            get
            {
                // Read from the configured provider on every call, so a change in configuration
                // shows here without any caching.
                return _provider.MinRequiredPasswordLength;
            }
        }

        /// <summary>
        /// Validate user against membership provider
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <returns></returns>
        public bool ValidateUser(string userName, string password)
        {
            // The ERP provider reports wrong credentials by throwing; here they are a failed validation.
            try
            {
                return _provider.ValidateUser(userName, password);
            }
            catch (MembershipInvalidCredentialsException)
            {
                return false;
            }
        }        
    }
}
