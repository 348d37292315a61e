using System.Collections.Generic;
using System.Configuration.Provider;
using System.Web.Security;

namespace CalraVo.Security.Accounting
{
    /// <summary>
    /// Adds ERP members to the standard membership provider. Every concrete provider must supply
    /// the company list, the session ID, a password hint and both steps of the password reset.
    /// </summary>
    public abstract class ErpMembershipProvider : MembershipProvider
    {
        /// <summary>
        /// Gets a list of companies the user can log into.
        /// </summary>
        public abstract IList<string> AvailableCompanies { get; }
        public abstract string SessionID { get; }

        /// <summary>
        /// Gets a summary of the password needs of the provider
        /// e.g. '{length} to {length} characters; at least one uppercase letter; at least one lower case letter'
        /// </summary>
        public abstract string PasswordStrengthHint();

        /// <summary>
        /// Starts the Forgot Password process on the ERP side
        /// </summary>
        public abstract void ResetPassword(string username, string emailAddress, string urlHint);

        /// <summary>
        /// Sets a new password for the user using a reset token
        /// </summary>
        public abstract void ResetPasswordFromToken(int userID, string resetToken, string newPassword);
    }

}
