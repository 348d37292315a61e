/*
 * Adapts the authentication service to the ASP.NET MembershipProvider contract. Every service
 * operation goes through Call, which opens a new channel on the configured endpoint, runs one
 * request and turns the service's credential and application faults into membership exceptions.
 * The session ID and company list from a log-on are stored per web request in HttpContext.Items,
 * or per thread when there is no HTTP context. SessionID and AvailableCompanies read from that
 * same place, so they only answer after ValidateUser has run on the same request or thread.
 * Password rules are fetched from the service on every read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using CalraVo.Authentication.Contracts;
using Sage.Common.Faults;

namespace CalraVo.Security.Accounting
{
    /// <summary>
    /// The ERP membership provider over the authentication service (endpoint configuration
    /// "WSHttpBinding_IAuthenticationService", or the provider's endpointConfigurationName
    /// attribute). ValidateUser opens the user's session; SessionID and AvailableCompanies then
    /// answer for that log-on. An InvalidCredentials fault becomes
    /// MembershipNewCredentialsRequiredException when the password must be changed, else
    /// MembershipInvalidCredentialsException; a rejected new password becomes
    /// MembershipNewCredentialsRequiredException.
    /// </summary>
    public class AccountsMembershipProvider : ErpMembershipProvider
    {
        /// <summary>
        /// Key for the session ID in HttpContext.Items, which lives for one request only.
        /// </summary>
        private const string SessionKey = "CalraVo.Security.Accounting.SessionID";
        /// <summary>
        /// Key for the company-name list in HttpContext.Items, written together with SessionKey.
        /// </summary>
        private const string CompaniesKey = "CalraVo.Security.Accounting.Companies";

        /// <summary>
        /// Fallback store when there is no HTTP context; being thread-static, a session remembered
        /// on one thread is not visible from another.
        /// </summary>
        [ThreadStatic]
        private static string _sessionId;

        /// <summary>
        /// Company list paired with _sessionId; it stays null until ValidateUser runs on this
        /// thread.
        /// </summary>
        [ThreadStatic]
        private static IList<string> _companies;

        /// <summary>
        /// Call builds each ChannelFactory from this name; Initialize replaces it when the
        /// configuration gives a non-empty endpointConfigurationName.
        /// </summary>
        private string _endpointConfigurationName = "WSHttpBinding_IAuthenticationService";

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            // A null config becomes an empty collection so the lookups and removals below cannot
            // fail.
            config = config ?? new NameValueCollection();
            if (!string.IsNullOrEmpty(config["endpointConfigurationName"]))
            {
                _endpointConfigurationName = config["endpointConfigurationName"];
            }
            // Defaults to "/" when the applicationName attribute is absent.
            ApplicationName = config["applicationName"] ?? "/";
            // Both attributes this provider consumes are removed before the base initialisation,
            // so the base only sees the rest.
            config.Remove("endpointConfigurationName");
            config.Remove("applicationName");
            // A null or empty provider name falls back to "AccountsMembershipProvider".
            base.Initialize(string.IsNullOrEmpty(name) ? "AccountsMembershipProvider" : name, config);
        }

        public override bool ValidateUser(string username, string password)
        {
            // A null password is sent as an empty string; a credential fault comes back as an
            // exception from Call rather than as a false result.
            var response = Call(channel => channel.OpenSession(new OpenSessionRequest { UserName = username, Password = password ?? string.Empty }));
            // Stored even when the session ID is empty, so a failed log-on overwrites an earlier
            // session in the same request or thread; a null company list is stored as an empty
            // list.
            Remember(response.SessionID, (response.CompanyNames ?? Enumerable.Empty<string>()).ToList());
            // True only for a non-null, non-empty session ID.
            return !string.IsNullOrEmpty(response.SessionID);
        }

        public override string SessionID
        {
            // Reads from where Remember wrote: the request's items inside a web request, otherwise
            // this thread's field; null when nothing was remembered.
            get { return HttpContext.Current != null ? HttpContext.Current.Items[SessionKey] as string : _sessionId; }
        }

        public override IList<string> AvailableCompanies
        {
            get
            {
                var companies = HttpContext.Current != null ? HttpContext.Current.Items[CompaniesKey] as IList<string> : _companies;
                // Never null: with nothing remembered, a new empty list is returned.
                return companies ?? new List<string>();
            }
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            // Returns true whenever it returns at all; a rejected old or new password arrives as
            // one of the exceptions raised in Call.
            Call(channel => channel.ChangePassword(new ChangePasswordRequest { UserName = username, OldPassword = oldPassword, NewPassword = newPassword }));
            return true;
        }

        public override string PasswordStrengthHint()
        {
            // Makes one service round-trip; the contract's complexity and minimum length feed the
            // summary text.
            var settings = DefaultPasswordSettings();
            return new PasswordSettings(settings.PasswordComplexity, settings.MinimumPasswordLength).Summary;
        }

        public override void ResetPassword(string username, string emailAddress, string urlHint)
        {
            // Only asks the service to start a reset; urlHint is sent as the partial route URL and
            // nothing from the reply is used.
            Call(channel => channel.RequestPasswordReset(new RequestPasswordResetRequest { UserName = username, EmailAddress = emailAddress, PartialRouteUrl = urlHint }));
        }

        public override void ResetPasswordFromToken(int userID, string resetToken, string newPassword)
        {
            // Completes a reset by user ID and the token the user received, setting the new
            // password in the same call.
            Call(channel => channel.ResetPassword(new ResetPasswordRequest { UserID = userID, ResetToken = resetToken, NewPassword = newPassword }));
        }

        public override int MinRequiredPasswordLength
        {
            // Each read costs a service call; the value is not cached.
            get { return DefaultPasswordSettings().MinimumPasswordLength; }
        }

        public override int MinRequiredNonAlphanumericCharacters
        {
            // One non-alphanumeric character is required once the complexity level reaches 3:
            // complexity 2 gives 0, complexity 3 or 4 gives 1.
            get { return DefaultPasswordSettings().PasswordComplexity >= 3 ? 1 : 0; }
        }

        private CalraVo.Authentication.Contracts.PasswordSettings DefaultPasswordSettings()
        {
            // Sends an empty request and keeps only the Settings part of the reply.
            return Call(channel => channel.DefaultPasswordSettings(new PasswordSettingsRequest())).Settings;
        }

        private static void Remember(string sessionId, IList<string> companies)
        {
            // Inside a web request the values go to HttpContext.Items, so requests sharing pooled
            // threads do not see each other's session.
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Items[SessionKey] = sessionId;
                HttpContext.Current.Items[CompaniesKey] = companies;
            }
            else
            {
                _sessionId = sessionId;
                _companies = companies;
            }
        }

        /// <summary>
        /// A new ChannelFactory and channel are created and disposed for every call, so nothing is
        /// kept between operations.
        /// </summary>
        private T Call<T>(Func<IAuthenticationServiceChannel, T> call)
        {
            try
            {
                using (var factory = new ChannelFactory<IAuthenticationServiceChannel>(_endpointConfigurationName))
                {
                    using (IAuthenticationServiceChannel channel = factory.CreateChannel())
                    {
                        // The channel is opened before the delegate runs; its result is returned
                        // before the using blocks dispose the channel and the factory.
                        channel.Open();
                        return call(channel);
                    }
                }
            }
            catch (FaultException<InvalidCredentials> ex)
            {
                // The fault detail picks the exception: a password that must be changed, or plain
                // wrong credentials, both carrying the service's message.
                if (ex.Detail.RequiresPasswordChange)
                {
                    throw new MembershipNewCredentialsRequiredException(ex.Detail.Message, ex);
                }
                throw new MembershipInvalidCredentialsException(ex.Detail.Message, ex);
            }
            catch (FaultException<ApplicationFault> ex)
            {
                // An application fault is reported as needing new credentials with the service's
                // message; any other exception passes through unchanged.
                throw new MembershipNewCredentialsRequiredException(ex.Detail.Message, ex);
            }
        }

        #region MembershipProvider members the ERP log-on does not offer

        public override bool EnablePasswordRetrieval { get { return false; } }
        /// <summary>
        /// True because ResetPassword with an email address and ResetPasswordFromToken go to the
        /// service; the question-and-answer ResetPassword overload below still throws.
        /// </summary>
        public override bool EnablePasswordReset { get { return true; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        /// <summary>
        /// Zero attempts and a zero window: this provider exposes no lock-out settings.
        /// </summary>
        public override int MaxInvalidPasswordAttempts { get { return 0; } }
        public override int PasswordAttemptWindow { get { return 0; } }
        public override bool RequiresUniqueEmail { get { return false; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }
        public override string PasswordStrengthRegularExpression { get { return string.Empty; } }

        /// <summary>
        /// Each of these account-management members throws NotSupportedException.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status) { throw new NotSupportedException(); }
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(string username, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }

        #endregion
    }
}
