using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

using System.Web;
using System.Web.Security;

using Sage.Common.Contracts.Authentication;

using CalraVo.Security;
using CalraVo.Security.Accounting;

namespace Sage.Client.Common.Repositories
{
    /// <summary>
    /// Defines an implementation of the IMembershipRepository.  This
    /// repository provides access to functionality that can be used
    /// to define an ERP related authentication layer.
    /// </summary>
    [Export(typeof(Sage.Common.Contracts.IMembershipRepository))]
    public class DefaultMembershipRepository : Sage.Common.Contracts.IMembershipRepository
    {
        /// <summary>
        /// Every call goes through this provider; ERP-specific members also require it to be an
        /// ErpMembershipProvider.
        /// </summary>
        private MembershipProvider _provider;

        /// <summary>
        /// Default constructor that makes attempts to use the Current Membership in ASP.NET.
        /// </summary>
        public DefaultMembershipRepository() : this(null) { }

        /// <summary>
        /// Specialized constructor allowing direct setting of the Membership provider.
        /// </summary>
        /// <param name="provider">Provider that gets used</param>
        /// <remarks>
        /// Included for testing purposes who doesn't want to couple that hard to the ASP.NET Membership definition.
        /// </remarks>
        public DefaultMembershipRepository(MembershipProvider provider)
        {
            // A null argument falls back to the provider configured for the ASP.NET application.
            _provider = provider ?? System.Web.Security.Membership.Provider;
        }

        #region Public Members
        /// <see cref="Sage.Common.Contracts.IMembershipRepository.ValidateUser"/>
        public bool ValidateUser(string userName, string password)
        {
            return _provider.ValidateUser(userName, password);   
        }

        /// <see cref="Sage.Common.Contracts.IMembershipRepository.AvailableCompanies"/>
        public IList<string> AvailableCompanies
        {
            get { return ErpMembership.AvailableCompanies; }
        }

        /// <summary>
        /// Throws NotImplementedException when the provider is not an ErpMembershipProvider, like
        /// the other ERP-backed members.
        /// </summary>
        public string SessionID
        {
            get { return ErpMembership.SessionID; }
        }

        /// <see cref="Sage.Common.Contracts.IMembershipRepository.PasswordStrengthHint"/>
        public string PasswordStrengthHint()
        {
            return ErpMembership.PasswordStrengthHint();
        }

        /// <see cref="Sage.Common.Contracts.IMembershipRepository.ChangePassword"/>
        public bool ChangePassword(IForgottenPasswordToken systemToken, string newPassword)
        {
            // Errors from the reset surface as exceptions, so reaching the return means the change
            // went through.
            ErpMembership.ResetPasswordFromToken(systemToken.UserID, systemToken.Code, newPassword);
            // Always true; failure is never reported through the return value.
            return true;
        }

        /// <see cref="Sage.Common.Contracts.IMembershipRepository.ChangePassword"/>
        public bool ChangePassword(string userName, string oldPassword, string newPassword)
        {
            // Unlike the token overload, this works with any MembershipProvider and passes its
            // success flag through.
            return _provider.ChangePassword(userName, oldPassword, newPassword);
        }

        /// <see cref="Sage.Common.Contracts.IMembershipRepository.ResetPassword"/>
        public string ResetPassword(string userName, string emailAddress, string controllerActionLink)
        {
            // Callers get an empty string whatever happens; failures surface only as exceptions.
            ErpMembership.ResetPassword(userName, emailAddress, controllerActionLink);

            // Return an empty string as we don't show the new password anywhere on the application anymore.
            return string.Empty;
        }

        #endregion

        #region Private Property
        /// <summary>
        /// Private property returning the Member as an IErpMembership type otherwise fails.
        /// </summary>
        private ErpMembershipProvider ErpMembership
        {
            get
            {
                // The type check guards the cast below, turning a wrong provider into a clear
                // NotImplementedException instead of an InvalidCastException.
                if (!(_provider is ErpMembershipProvider))
                    throw new NotImplementedException("Current membership provider does not support this function");

                return (ErpMembershipProvider)_provider;
            }
        }
        #endregion
    }
}
