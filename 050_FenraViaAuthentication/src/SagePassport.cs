/*
 * Static helpers wrap Sage Passport sign-in and the gateway data service APIs. With them a caller
 * can look up a member, sign in, create a subscription package, install or uninstall the
 * CyraliaMobileDataService, read and write its configuration XML, and grant or revoke user
 * permissions. LogonSagePassport turns a successful sign-in into an XML-serialised CreateSession
 * string, and most other public methods take that string as their ticket and turn it back into a
 * PassportAuthenticationTicket through GetTicketFromContextString. Packages are matched by the
 * data service name plus a business name built from the licence serial. Install and uninstall
 * share the static processComplete flag and _installWorker, blocking until the worker's Finished
 * event sets the flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Sage.Common.Logging;
using Sage.Passport.Client;
using Sage.Passport.Client.Xrpc;
using FenraVia.Licensing;
using FenraVia.Util;
using System.Xml;
using Sage.Passport.Client.Protocols.XRPC;
using System.Xml.Serialization;
using System.IO;
using System.Security.Principal;
using Sage.Gateway.Client.Api;
using FenraVia.AdminAPI;

namespace FenraVia.Authentication
{
    /// <summary>
    /// Provides helper methods for interacting with Sage Passport
    /// </summary>
    public static class SagePassport
    {
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
        /// <summary>
        /// Operation ID passed to every PassportAuthenticationUser and SubscriptionAuthorization
        /// this class builds, so sign-in, member lookup and package calls all identify themselves
        /// the same way.
        /// </summary>
        private const string PASSPORTOPERATIONID = "YOUR_PASSPORT_OPERATION_ID";
        /// <summary>
        /// Client ID given only to the member-lookup constructor in ValidateSagePassport; the
        /// sign-in constructor in LogonSagePassport is called without it.
        /// </summary>
        private const int PASSPOSTCLIENTID = 0;
        /// <summary>
        /// Prefix for the package business name; GetCyraliaMobilePackageName appends the licence
        /// serial, and the lookups that filter on BusinessName depend on the result matching
        /// exactly.
        /// </summary>
        private const string PACKAGE_NAME_PREFIX = "CYRALIA_MOBILE_";
        /// <summary>
        /// Gateway subscription names for new packages; CreateSubscriptionPackage picks the live
        /// one only when the configured Passport URL equals a fixed host, and the staging one
        /// otherwise.
        /// </summary>
        private const string GATEWAYSUBSCRIPTION_STAGING = "YOUR_STAGING_GATEWAY_SUBSCRIPTION";
        private const string GATEWAYSUBSCRIPTION_LIVE = "YOUR_LIVE_GATEWAY_SUBSCRIPTION";
        /// <summary>
        /// Completion flag shared by InstallCyraliaDataService and UninstallCyraliaDataService:
        /// each resets it to false and waits while it stays false, and _installWorker_Finished is
        /// the only code that sets it true. Because it is static, all callers of these two methods
        /// share one flag.
        /// </summary>
        private static bool processComplete = false;
        /// <summary>
        /// Most recent install or uninstall monitor; each run replaces it with a new worker wired
        /// to the two static event handlers at the end of the class.
        /// </summary>
        private static SagePassportGatewayInstallWorker _installWorker = null;

        #region ValidateSagePassport
        /// <summary>
        /// Attempts to validate a passport username
        /// </summary>
        /// <param name="passportEmail">The Passport email address to validate</param>
        /// <param name="message">A message retrieved from the validation attempt</param>
        /// <returns>The Passport member ID, or 0 if the validation failed.</returns>
        public static int ValidateSagePassport(string passportEmail, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", passportEmail, string.Empty));
            // The email must be non-empty before any server call; Resources.PassportEmail is the
            // text reported when it is not.
            ValidationHelper.Precondition(!string.IsNullOrEmpty(passportEmail), Resources.PassportEmail, LoggingOutputEnum.Info, true);

            string signInServerURL = string.Empty;
            StringBuilder messageBuilder = null;
            PassportAuthenticationUser passportAuthenticationUser = null;
            MemberInformation memberInformation;
            // Stays 0 unless QueryMember succeeds, so every catch branch below leaves the caller
            // with 0 as the failure signal and only the out message explains why.
            int memberID = 0;
            message = string.Empty;

            try
            {
                // Each call asks GatewayAPIHelper for the sign-in server URL afresh; nothing is
                // cached in a field.
                signInServerURL = GatewayAPIHelper.GetSignInServerURL();
                passportAuthenticationUser = new PassportAuthenticationUser(PASSPORTOPERATIONID, signInServerURL, false, PASSPOSTCLIENTID);
                // QueryMember is given only the email, no password. Its DisplayName goes into the
                // success message and its MemberId becomes the result.
                memberInformation = passportAuthenticationUser.QueryMember(passportEmail);
                message = string.Format("Sage Passport member ID for {0} retrieved.", memberInformation.DisplayName);
                memberID = memberInformation.MemberId;
            }
            catch (PassportArgumentException passwordArgumentException)
            {
                // Catch clauses are tried top to bottom and the first match wins, so an exception
                // that fits several of these types gets the message of the earliest one. Most
                // branches name the email and append the server's own message after a CRLF.
                messageBuilder = new StringBuilder("Incorrect argument: ");
                messageBuilder.Append(passportEmail);
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Information returned from Sage Passport server: ");
                messageBuilder.Append(passwordArgumentException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to validate the Sage Passport: {0}", message), passwordArgumentException);
            }
            catch (PassportAuthenticationException passportAuthenticationException)
            {
                // Unlike the other branches, this message ignores the exception text and tells the
                // user the address was not found.
                message = string.Format("No Sage Passport account was found with the e-mail address {0}.\n\rPlease check the address is correct and ensure that a Sage Passport account has been created for this e-mail address.", passportEmail);
                _logger.Error(message, passportAuthenticationException);
            }
            catch (SubscriptionAuthorizationException subscriptionAuthorizationException)
            {
                messageBuilder = new StringBuilder("Sage Passport raised a subscription authorisation exception: ");
                messageBuilder.Append(passportEmail);
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Information returned from Sage Passport server: ");
                messageBuilder.Append(subscriptionAuthorizationException.Message);
                message = messageBuilder.ToString();
                // The subscription, XRPC and PassportException branches log only the text, without
                // the exception object, so their stack traces do not reach the log.
                _logger.Error(string.Format("Unable to validate the Sage Passport: {0}", message));
            }
            catch (SubscriptionException subscriptionException)
            {
                messageBuilder = new StringBuilder("Sage Passport raised a subscription exception: ");
                messageBuilder.Append(passportEmail);
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Information returned from Sage Passport server: ");
                messageBuilder.Append(subscriptionException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to validate the Sage Passport: {0}", message));
            }
            catch (XRPCException xrpcException)
            {
                // XRPC failures are reported as connection trouble: the text leaves out the email
                // and asks the user to check the internet connection before quoting the server
                // message.
                messageBuilder = new StringBuilder("Sage Passport raised an error while making a call to the Sage Passport server: ");
                messageBuilder.Append("Please check you have an internet connection.");
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Information returned from Sage Passport server: ");
                messageBuilder.Append(xrpcException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to validate the Sage Passport: {0}", message));
            }
            catch (PassportException passportException)
            {
                // PassportException is reported as a missing account, with an extra line asking
                // that the user set one up for this address.
                messageBuilder = new StringBuilder("Unable to find Sage Passport account for: ");
                messageBuilder.Append(passportEmail);
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Information returned from Sage Passport server: ");
                messageBuilder.Append(passportException.Message);
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Please check this user has set up a Sage Passport account using this E-mail address.");
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to validate the Sage Passport: {0}", message));
            }
            catch (Exception e)
            {
                // Any other exception passes its raw Message to the caller; memberID is still 0.
                message = e.Message;
                _logger.Error(string.Format("Unable to validate the Sage Passport: {0}", message), e);
            }
            _logger.Debug(string.Format("Leaving method, id = {0}", memberID));
            return memberID;
        }
        #endregion

        #region LogonSagePassport
        /// <summary>
        /// Attempts to login to Sage Passport
        /// </summary>
        /// <param name="passportEmail">The Passport email address</param>
        /// <param name="passportPassword">The Passport password</param>
        /// <param name="message">A message retrieved from the logon attempt</param>
        /// <returns>The serialised session context, or an empty string if the logon failed.</returns>
        public static string LogonSagePassport(string passportEmail, string passportPassword, out string message)
        {
            // The password is never written to the log; a resource text takes its place in the
            // trace.
            _logger.Debug(string.Format("Entering method; ({0}, {1}, {2})", passportEmail, FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            message = string.Empty;
            string context = string.Empty;
            string signInServerURL = string.Empty;
            StringBuilder messageBuilder = null;
            PassportAuthenticationUser passportAuthenticationUser = null;
            PassportAuthenticationTicket passportAuthenticationTicket = null;
            CreateSession createSession = null;
            XmlSerializer createSessionSerializer = null;
            StringWriter context_strWriter = null;
            // Both email and password must be non-empty. These checks run before the try, so
            // anything they raise is not turned into a message by the catches below.
            ValidationHelper.Precondition(!string.IsNullOrEmpty(passportEmail), Resources.PassportEmail, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(passportPassword), "A valid passport password has not been supplied. Please use valid Sage Passport credentials.", LoggingOutputEnum.Info, true);

            try
            {
                signInServerURL = GatewayAPIHelper.GetSignInServerURL();
                passportAuthenticationUser = new PassportAuthenticationUser(PASSPORTOPERATIONID, signInServerURL, true);
                // Authenticate takes the email and password and yields a ticket;
                // CreateSession.FromPassportAuthenticationTicket then turns it into the session
                // object that is kept.
                passportAuthenticationTicket = passportAuthenticationUser.Authenticate(passportEmail, passportPassword, false);
                createSession = CreateSession.FromPassportAuthenticationTicket(passportAuthenticationTicket);

                // The session is serialised with XmlSerializer into a string. That XML text is the
                // context, or ticket, that callers pass back to the other public methods, and
                // GetTicketFromContextString deserialises it with the same CreateSession type.
                // Changing the type or the serialisation here breaks every method that reads the
                // context.
                createSessionSerializer = new XmlSerializer(typeof(CreateSession));
                context_strWriter = new StringWriter();
                createSessionSerializer.Serialize(context_strWriter, createSession);
                // Only this assignment makes context non-empty, so any exception leaves the result
                // as an empty string, which marks a failed logon.
                context = context_strWriter.ToString();
            }
            catch (PassportArgumentException passwordArgumentException)
            {
                messageBuilder = new StringBuilder("Incorrect argument: ");
                messageBuilder.Append(passportEmail);
                messageBuilder.Append("\r\n");
                messageBuilder.Append("Information returned from Sage Passport server: ");
                messageBuilder.Append(passwordArgumentException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), passwordArgumentException);
            }
            catch (PassportAuthenticationException passportAuthenticationException)
            {
                messageBuilder = new StringBuilder("Sage Passport Authenticaton error: ");
                // ErrorType is written ahead of the server message, separated by a blank line, so
                // the user sees the kind of failure first.
                messageBuilder.Append(passportAuthenticationException.ErrorType.ToString());
                messageBuilder.Append("\r\n\r\n");
                messageBuilder.Append(passportAuthenticationException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), passportAuthenticationException);
            }
            catch (SubscriptionAuthorizationException subscriptionAuthorizationException)
            {
                messageBuilder = new StringBuilder("Sage Passport raised a subscription authorisation exception for e-mail address ");
                messageBuilder.Append(string.Format("{0}:\r\n{1}\r\n", passportEmail, subscriptionAuthorizationException.ErrorType.ToString()));
                messageBuilder.Append(subscriptionAuthorizationException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), subscriptionAuthorizationException);
            }
            catch (SubscriptionException subscriptionException)
            {
                messageBuilder = new StringBuilder(string.Format("Sage Passport raised a subscription exception for email address {0}: ", passportEmail));
                messageBuilder.Append("\r\n\r\n");
                messageBuilder.Append(subscriptionException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), subscriptionException);
            }
            catch (XRPCException xrpcException)
            {
                messageBuilder = new StringBuilder("There was an error trying to validate the Sage Passport:\r\n\r\n");
                messageBuilder.Append(xrpcException.Message);
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), xrpcException);
            }
            catch (PassportException passportException)
            {
                messageBuilder = new StringBuilder("Passport/Subscription Error for user " + passportEmail);
                messageBuilder.Append("\r\n\r\n");
                messageBuilder.Append(passportException.Message);
                messageBuilder.Append("\r\n");
                // The hint about subscription validity and system date is added only when the
                // server message equals this exact text; any other wording, even one differing
                // only in case, skips it.
                if (passportException.Message == "Authentication ticket already expired.")
                {
                    messageBuilder.Append("Please check that the subscription is still valid and ");
                    messageBuilder.Append("that your system date is correct.");
                }
                message = messageBuilder.ToString();
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), passportException);
            }
            catch (Exception e)
            {
                message = e.Message;
                _logger.Error(string.Format("Unable to logon to the Sage Passport: {0}", message), e);
            }
            _logger.Debug("Leaving method");
            return context;
        }
        #endregion

        #region IsPassportTicketValid
        /// <summary>
        /// Attempts to validate a passport ticket
        /// </summary>
        /// <param name="ticket">The Passport ticket to check</param>
        /// <param name="message">A message retrieved from the validation attempt</param>
        /// <returns>True: The authentication ticket is valid otherwise returns false.</returns>
        public static bool IsPassportTicketValid(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            // Starts false and is forced to false again in the catch, so any error during either
            // check reads as an invalid ticket, with the reason in message.
            bool ticketValid = false;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            try
            {
                bool useSSL = GatewayAPIHelper.IsSchemeHTTPS(); ;
                // The ticket must pass the certificate check first; && short-circuits, so
                // CheckPassportValid runs only when that check is true. Example: a false
                // certificate check gives false without a second call, and true followed by false
                // also gives false.
                ticketValid = SagePassportAuthentication.CheckPassportAgainstCertificate(ticket);
                ticketValid = ticketValid && SagePassportAuthentication.CheckPassportValid(ticket);
            }
            catch (Exception e)
            {
                ticketValid = false;
                message = string.Format("Unable to validate the Sage Passport ticket: {0}", e.Message);
                _logger.Error(message, e);
            }
            _logger.Debug(string.Format("Leaving method'; ticketValid = {0}", ticketValid));
            return ticketValid;
        }
        #endregion

        #region GetMemberIdFromPassportTicket
        /// <summary>
        /// Digs and gets the Sage Passport member Id from a ticket
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <returns>The memberID</returns>
        public static int GetMemberIdFromPassportTicket(string ticket)
        {
            // Unlike the other public methods, failures are not turned into a return value: the
            // catch logs and rethrows with throw;, which keeps the original stack trace, so
            // callers must handle the exception themselves.
            int memberID = 0;
            try
            {
                // The ticket here is read as Base64 for a PassportIdentityAssertion, not as the
                // XML context produced by LogonSagePassport; the member ID comes from the
                // CreateSession inside the assertion.
                PassportIdentityAssertion passportIdentityAssertion = PassportIdentityAssertion.FromBase64(ticket);
                // A null assertion is turned into an exception so it goes through the logging
                // catch below instead of failing on the CreateSession access.
                if (passportIdentityAssertion == null)
                {
                    _logger.Warn(string.Format("The passport assertion could not be determined from the passportDetails '{0}'", passportIdentityAssertion));
                    throw new Exception("Can not get PassportIdentityAssertion from passport ticket.");
                }
                memberID = passportIdentityAssertion.CreateSession.MemberID;
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("Unable to get the Passport Member ID from the ticker: {0}", ex.Message));
                throw;
            }
            return memberID;
        }
        #endregion

        #region CreateSubscription
        /// <summary>
        /// Creats a Sage Passport package subscription
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <param name="message">A message retrieved from the logon attempt</param>
        /// <returns>True: The package was created otherwise returns false.</returns>
        public static bool CreateSubscription(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            // created stays false unless CreateSubscriptionPackage returns true. That helper
            // catches and logs its own failures, so when it returns false message stays empty
            // here.
            bool created = false;
            message = string.Empty;
            string packageName = string.Empty;
            string signInServerURL = string.Empty;
            PassportAuthenticationTicket passportTicket = null;
            SubscriptionAuthorization subscriptionAuthorization = null;

            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            try
            {
                // The steps run in order: package name from the licence, ticket from the context
                // string, sign-in URL, then a SubscriptionAuthorization for that URL. A null name
                // or authorization is passed on and checked by the preconditions in
                // CreateSubscriptionPackage.
                packageName = GetCyraliaMobilePackageName();
                passportTicket = GetTicketFromContextString(ticket);
                signInServerURL = GatewayAPIHelper.GetSignInServerURL();
                subscriptionAuthorization = GetSubscriptionAuthorization(signInServerURL);
                GetInstallerAPI(passportTicket);
                created = CreateSubscriptionPackage(subscriptionAuthorization, passportTicket, packageName);
            }
            catch (Exception e)
            {
                // Any exception from the steps above, including one raised while parsing the
                // context, ends up here with its text after a blank line.
                message = string.Format("Unable to create the subscription.\n\r\n\r{0}", e.Message);
                _logger.Error(message, e);
            }
            _logger.Debug(string.Format("Leaving method; created = {0}", created));
            return created;
        }
        #endregion

        #region InstallCyraliaDataService
        /// <summary>
        /// Installs the Sage 200 Data Service
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <param name="logonCredentials">The Logon Credentials</param>
        /// <param name="message">A message retrieved from the logon attempt</param>
        /// <returns>True: The installation was successful otherwise returns false.</returns>
        public static bool InstallCyraliaDataService(string ticket, LogonCredentials logonCredentials, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            string packageName = string.Empty;
            // The shared flag is reset before anything else so that a true left from an earlier
            // run cannot end this run's wait loop at once.
            processComplete = false;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            // The install steps run under the supplied Windows account. If impersonation fails
            // nothing is attempted, and the method returns false with a fixed message.
            if (SecurityHelper.ImpersonateValidUser(logonCredentials.Username, logonCredentials.Domain, logonCredentials.Password))
            {
                _logger.Info(string.Format("Beginning impersonation using: '{0}'", WindowsIdentity.GetCurrent().Name));
                try
                {
                    packageName = GetCyraliaMobilePackageName();
                    // Before installing, the local clock is compared with the gateway's through
                    // CheckClientTimeSync. A mismatch throws, and the catch below turns that into
                    // the message, so no install starts on an out-of-sync machine.
                    IStatusApi2 statusApi = GatewayAPIHelper.GetStatusApi2();
                    DateTime serverTime;
                    if (!statusApi.CheckClientTimeSync(out serverTime))
                    {
                        // The text shows the local time converted to UTC next to the serverTime
                        // returned by the check.
                        throw new Exception(string.Format("Server Times Not Synchronised. The Sage 200 Web Server time '{0}' is not\r\nsynchronised with the Sage Secure Gateway Server time '{1}'.\r\nPlease configure yout server time to match the Sage Secure Gateway Server time.", DateTime.Now.ToUniversalTime(), serverTime));
                    }
                    PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                    // The installer API is built from the ticket parsed out of the context. A busy
                    // installer is not waited on; the method just returns false with a retry
                    // message.
                    IDataServiceInstallerApi installerAPI = GatewayAPIHelper.GetInstallerApi(passportTicket);

                    if (!installerAPI.IsReady)
                    {
                        message = "The installer is currently busy with another operation, please try again later.";
                        processComplete = false;
                    }
                    else
                    {
                        // The lookup needs an installable package whose BusinessName equals the
                        // licence-based name. When none is found, the helper's message is replaced
                        // by the generic not-found text below.
                        int? packageID = GetInstallableSubscriptionPackageID(ticket, packageName, out message);
                        if (!packageID.HasValue)
                        {
                            message = string.Format("No installable packages for {0} can be found.", "CyraliaMobileDataService");
                            processComplete = false;
                        }
                        else
                        {
                            _logger.Debug(String.Format("About to enter installWorker as user '{0}'", System.Threading.Thread.CurrentPrincipal.Identity.Name));
                            // Install starts the gateway operation for the service and package and
                            // returns a Guid, which the worker is given to follow that operation.
                            Guid installGuid = installerAPI.Install("CyraliaMobileDataService", packageID.Value);
                            // A fresh worker replaces any previous one and also receives the
                            // context string. Handlers are attached before StartMonitoring, so an
                            // event raised as soon as monitoring begins still reaches them.
                            _installWorker = new SagePassportGatewayInstallWorker(installerAPI, installGuid, ticket);
                            _installWorker.TicketChanged += new EventHandler<InstallEventArgs>(_installWorker_TicketChanged);
                            _installWorker.Finished += new EventHandler<InstallEventArgs>(_installWorker_Finished);
                            // The install passes the logon credentials to the worker; the
                            // uninstall passes null.
                            _installWorker.StartMonitoring(logonCredentials);
                            _logger.Debug("Waiting for processing to complete...");
                            // The thread blocks, checking every 500 ms, until
                            // _installWorker_Finished sets processComplete. That flag is the only
                            // way out of this loop, and its true value becomes the result.
                            while (!processComplete)
                            {
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                    }
                    
                }
                catch (Exception e)
                {
                    // Any failure, including the time-sync exception, gives false with the
                    // exception text as message.
                    message = e.Message;
                    processComplete = false;
                    _logger.Error(string.Format("Unable to install the Sage 200 data service: {0}", message), e);
                }
                finally
                {
                    // The finally undoes impersonation on every path out of the try: a completed
                    // install, a busy or not-found result, or a thrown exception.
                    SecurityHelper.UndoImpersonation();
                    _logger.Info(string.Format("Impersonation complete, returning to: '{0}'", WindowsIdentity.GetCurrent().Name));
                }
            }
            else
            {
                processComplete = false;
                message = "Invalid Logon Credentials";
                _logger.Warn(string.Format("Unable to impersonate user: '{0}\\{1}'", logonCredentials.Domain, logonCredentials.Username));
            }
            _logger.Debug(string.Format("Leaving method; processComplete = {0}", processComplete));
            return processComplete;
        }
        #endregion

        #region UninstallCyraliaDataService
        /// <summary>
        /// UnInstalls the Sage 200 Data Service
        /// </summary>
        /// <param name="ticket">The Passport ticket</param> 
        /// <param name="message">A message retrieved from the logon attempt</param>
        /// <returns>True: The unInstallation was successful otherwise returns false.</returns>
        public static bool UninstallCyraliaDataService(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            string packageName = string.Empty;
            // As in the install, the flag is reset first. This path does not impersonate, so
            // gateway calls run as the current identity.
            processComplete = false;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            try
            {
                packageName = GetCyraliaMobilePackageName();
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                IDataServiceInstallerApi installerAPI = GatewayAPIHelper.GetInstallerApi(passportTicket);
                if(!installerAPI.IsReady)
                {
                    message = "The installer is currently busy with another operation, please try again later.";
                    processComplete = false;
                }
                else
                {
                    // Here the package must already be installed; the lookup matches installed
                    // subscriptions by service name and the licence-based BusinessName.
                    int? installedPackage = GetInstalledSubscriptionPackageID(ticket, packageName, out message);
                    if(!installedPackage.HasValue)
                    {
                        message = string.Format("No installed packages for {0} can be found.", "CyraliaMobileDataService");
                        processComplete = false;
                    }
                    else
                    {
                        // Uninstall returns the Guid of the gateway operation. It is monitored the
                        // same way as an install, but with null credentials.
                        Guid unInstallGuid = installerAPI.Uninstall("CyraliaMobileDataService", installedPackage.Value);
                        _installWorker = new SagePassportGatewayInstallWorker(installerAPI, unInstallGuid, ticket);
                        _installWorker.TicketChanged += new EventHandler<InstallEventArgs>(_installWorker_TicketChanged);
                        _installWorker.Finished += new EventHandler<InstallEventArgs>(_installWorker_Finished);
                        _installWorker.StartMonitoring(null);
                        // Same blocking wait as the install: the call returns only after the
                        // Finished event sets the shared flag.
                        while (!processComplete)
                        {
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                processComplete = false;
                _logger.Error(string.Format("Unable to uninstall the Sage 200 Data Service: {0}", message));
            }
            _logger.Debug(string.Format("Leaving method; processComplete = {0}", processComplete));
            return processComplete;
        }
        #endregion

        #region CheckSubscriptionStatus
        /// <summary>
        /// Checks and gets the Subscription status
        /// </summary>
        /// <param name="ticket">The Passport ticket</param> 
        /// <param name="message">A message retrieved from the logon attempt</param>
        /// <returns>The data service subscription status.</returns>
        public static CyraliaSDataServiceStatus CheckSubscriptionStatus(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            // With an empty ticket the method carries on. GetTicketFromContextString returns null
            // for it, and the null check below gives SignedOut.
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, false);
            PassportAuthenticationTicket passportTicket = null;
            IDataServiceSubscriptionApi subscriptionAPI = null;
            string packageName = string.Empty;
            message = string.Empty;
            // The package name is computed outside any try; GetCyraliaMobilePackageName catches
            // its own errors and yields null instead of throwing.
            packageName = GetCyraliaMobilePackageName();

            try
            {
                // If parsing throws, passportTicket is still null because the assignment never
                // completed, so the catch always returns SignedOut. A null result without an
                // exception is handled by the check that follows.
                passportTicket = GetTicketFromContextString(ticket);
            }
            catch (Exception exception)
            {
                message = "The passport ticket is not valid. Please consult your administrator.";
                _logger.Error(message, exception);
                if (passportTicket == null)
                {
                    return CyraliaSDataServiceStatus.SignedOut;
                }
            }
            if (passportTicket == null)
            {
                _logger.Debug("Leaving method; passportTicket is null");
                return CyraliaSDataServiceStatus.SignedOut;
            }
           
            // The status is decided in stages: installed subscriptions first, then installable
            // ones. Example: an installed match gives CyraliaDataServiceInstalled and returns
            // here; no installed match but an installable one gives CyraliaSubscriptionInstalled;
            // neither gives SubscriptionNotFound.
            CyraliaSDataServiceStatus packageSubscriptionStatus;
            try
            {
                subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                // The helper catches errors from its own gateway call and maps them to
                // PassportExpired, SignedIn or Error, so any value other than None is final. None
                // only means no installed match was found.
                packageSubscriptionStatus = GetPackageDataServiceSubscriptionStatus(subscriptionAPI, packageName, out message);
                if (packageSubscriptionStatus != CyraliaSDataServiceStatus.None)
                {
                    _logger.Debug(string.Format("Leaving method; packageSubscriptionStatus: '{0}'", packageSubscriptionStatus));
                    return packageSubscriptionStatus;
                }
            }
            catch (Exception e)
            {
                message = string.Format("Unable to check the subscription status: \"{0}\".", e.Message);
                _logger.Error(message, e);
                // This catch mostly sees failures from GetDataServiceSubscriptionApi. The
                // exception text is matched by substring to pick the status.
                if (e.Message.Contains("The configured authentication ticket has expired"))
                {
                    return CyraliaSDataServiceStatus.PassportExpired;
                }
                // A failed IPC connection to the gateway is reported as SignedIn, not Error, and
                // the message tells the user to check the gateway service.
                if (e.Message.Contains("Failed to connect to an IPC Port:"))
                {
                    message = "Can not connect to the Gateway Server, please check the gateway service is running and connected.";
                    return CyraliaSDataServiceStatus.SignedIn;
                }

                // Any other failure replaces the first message with a generic one carrying the
                // exception text and returns Error.
                message = "There was a problem getting the subscription status:\n\r" + e.Message;
                _logger.Error(message, e);
                return CyraliaSDataServiceStatus.Error;
            }

            CyraliaSDataServiceStatus dataServiceStatus = CyraliaSDataServiceStatus.None;
            try
            {
                // The installable check wraps failures in an ApplicationException whose text
                // quotes the original message, so the substring tests in the catch still match.
                // Example: an inner "Failed to connect to an IPC Port: x" becomes "Unable to get
                // the installable subscriptions: \"Failed to connect to an IPC Port: x\".", which
                // still contains the tested phrase.
                bool dataServiceAvailableToInstall = DataServicePackageIsInstallable(subscriptionAPI, packageName, out message);
                if (dataServiceAvailableToInstall)
                {
                    _logger.Debug("Leaving method; CyraliaSubscriptionInstalled = true");
                    return CyraliaSDataServiceStatus.CyraliaSubscriptionInstalled;
                }
                else
                {
                    // No installable match: the log names the expected package, the user gets a
                    // short error, and the result is SubscriptionNotFound.
                    _logger.Error(string.Format("The specified subscription \"{0}\" was not found. Either the user does not have access ot the subscription or the subscription does not exist.", packageName));
                    message = string.Format("Error: no data service package is installable.");
                    return CyraliaSDataServiceStatus.SubscriptionNotFound;
                }
            }
            catch (Exception e)
            {
                // Each branch of this catch ends the method, so dataServiceStatus is set only to
                // be returned or logged.
                dataServiceStatus = CyraliaSDataServiceStatus.None;
                message = string.Format("Unable to check the subscription status: \"{0}\".", e.Message);
                _logger.Error(message, e);

                if (e.Message.Contains("The configured authentication ticket has expired"))
                {
                    dataServiceStatus = CyraliaSDataServiceStatus.PassportExpired;
                    _logger.Warn(string.Format("Leaving method; dataServiceStatus: '{0}', exception: '{1}'", dataServiceStatus, e.Message));
                    return dataServiceStatus;
                }
                if (e.Message.Contains("Failed to connect to an IPC Port:"))
                {
                    message = "Can not connect to the Gateway Server, please check the gateway service is running and connected.";
                    dataServiceStatus = CyraliaSDataServiceStatus.SignedIn;
                    _logger.Warn(string.Format("Leaving method; dataServiceStatus: '{0}', message: '{1}'", dataServiceStatus, message));
                    return dataServiceStatus;
                }

                message = "There was a problem checking for installable subscriptions." + e.Message;
                _logger.Error(message, e);
                return CyraliaSDataServiceStatus.Error;
            }
        }
        #endregion

        #region IsCyraliaSubscriptionInstalled
        /// <summary>
        /// Checks for the apopriate Sage 200 subscription
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <param name="message">A message retrieved from the logon attempt</param>
        /// <returns>True: It is installed otherwise return false.</returns>
        public static bool IsCyraliaSubscriptionInstalled(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            // True when the package is found among installed subscriptions or, failing that, among
            // installable ones, in both cases matched by service name and licence-based
            // BusinessName. Errors give false with the exception text in message.
            bool subscriptionInstalled = false;
            string packageName = string.Empty;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            try
            {
                packageName = GetCyraliaMobilePackageName();
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                IDataServiceSubscriptionApi subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                IList<SubscribedDataServiceInfo> installedSubscriptions = subscriptionAPI.GetInstalledSubscriptions();
                // The loop does not break, so it scans every entry. The flag only ever moves from
                // false to true, so the result is the same as stopping at the first match.
                foreach (SubscribedDataServiceInfo installedSubscription in installedSubscriptions)
                {
                    if (installedSubscription.DataServiceName == "CyraliaMobileDataService" && installedSubscription.BusinessName == packageName)
                    {
                        subscriptionInstalled = true;
                    }
                }

                // Installable subscriptions are queried only when no installed match was found, so
                // an installed package needs just one gateway call.
                if (!subscriptionInstalled)
                {
                    IList<DataServiceInfo> installableSubscriptions = subscriptionAPI.GetInstallableSubscriptions();
                    foreach (DataServiceInfo installableSubscription in installableSubscriptions)
                    {
                        if (installableSubscription.DataServiceName == "CyraliaMobileDataService" && installableSubscription.BusinessName == packageName)
                        {
                            subscriptionInstalled = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                subscriptionInstalled = false;
                message = e.Message;
                _logger.Error(string.Format("Unable check if the subscription is installed: {0}", message), e);
            }
            _logger.Debug(string.Format("Leaving method; subscriptionInstalled = {0}", subscriptionInstalled));
            return subscriptionInstalled;
        }
        #endregion

        #region IsCyraliaDataServiceInstalled
        /// <summary>
        /// Checks for the Sage 200 datq service
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>True: It is installed otherwise return false.</returns>
        public static bool IsCyraliaDataServiceInstalled(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            // Unlike IsCyraliaSubscriptionInstalled, only installed subscriptions count here, so a
            // package that is installable but not installed gives false.
            bool dataServiceInstalled = false;
            string businessName = string.Empty;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            try
            {
                businessName = GetCyraliaMobilePackageName();
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                IDataServiceSubscriptionApi subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                IList<SubscribedDataServiceInfo> installedSubscriptions = subscriptionAPI.GetInstalledSubscriptions();

                foreach (SubscribedDataServiceInfo installedSubscription in installedSubscriptions)
                {
                    if (installedSubscription.DataServiceName == "CyraliaMobileDataService" &&
                        installedSubscription.BusinessName == businessName)
                    {
                        dataServiceInstalled = true;
                    }
                }
                
            }
            catch (Exception e)
            {
                dataServiceInstalled = false;
                message = e.Message;
                _logger.Error(string.Format("Unable to check if the data service is installed: {0}", message), e);
            }
            _logger.Debug(string.Format("Leaving method; dataServiceInstalled = {0}", dataServiceInstalled));
            return dataServiceInstalled;
        }
        #endregion

        #region GetDataServiceConfiguration
        /// <summary>
        /// Gets the Data Service Configuration XML
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>dataServiceConfiguration: containing the XML configuration.</returns>
        public static string GetDataServiceConfiguration(string ticket, out string message)
        {
            _logger.Debug(string.Format("Entering method; {0} , {1})", FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            string dataServiceConfiguration = string.Empty;
            ConfigurationData gatewayConfigurationData = null;
            IList<SubscribedDataServiceInfo> subscriptions = null;

            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);

            message = string.Empty;
            IDataServiceSubscriptionApi subscriptionAPI = null;
            // First check if subscriptions is available
            try
            {
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                subscriptions = subscriptionAPI.GetInstalledSubscriptions();
            }
            catch (Exception e)
            {
                message = string.Format("Unable to acquire the installed subscriptions: \"{0}\".", e.Message);
                _logger.Error(message, e);
                // Failures here are not reported through message alone. Gateway and parse errors
                // are rethrown as ApplicationException, so callers must catch.
                throw new ApplicationException(message, e);
            }

            // The first installed subscription with the service name is used, whatever its
            // BusinessName. The break stops after the first successful read, and a failed read
            // throws at once.
            foreach (SubscribedDataServiceInfo subscribedDataServiceInfo in subscriptions)
            {
                if (subscribedDataServiceInfo.DataServiceName == "CyraliaMobileDataService")
                {
                    try
                    {
                        gatewayConfigurationData = subscriptionAPI.GetSubscriptionConfigurationData(subscribedDataServiceInfo.DataServiceName, subscribedDataServiceInfo.PackageSubscriptionId);
                        break;
                    }
                    catch (Exception e)
                    {
                        message = string.Format("Unable to acquire the subscription configuration for data service '{0}' with subscription id: '{1}': \"{2}\".", subscribedDataServiceInfo.DataServiceName, subscribedDataServiceInfo.PackageSubscriptionId, e.Message);
                        _logger.Error(message, e);
                        throw new ApplicationException(message, e);
                    }
                }
            }

            // Any missing level (no data, no Xml element, no OuterXml) gives an empty string and
            // an informational message instead of an error.
            if (gatewayConfigurationData == null || gatewayConfigurationData.Xml == null || gatewayConfigurationData.Xml.OuterXml == null)
            {
                message = string.Format("Configuration for {0} not found", "CyraliaMobileDataService");
                _logger.Info(message);
            }
            else
            {
                // The configuration is returned as the outer XML of the stored element, so the
                // root element itself is included.
                dataServiceConfiguration = gatewayConfigurationData.Xml.OuterXml;
            }

            // The configuration text itself is not logged; a resource text stands in for it.
            _logger.Debug(string.Format("Leaving method. dataServiceConfiguration = {0}", FenraVia.Util.Resources.NotLoggedForSecurity));
            return dataServiceConfiguration;
        }
        #endregion

        #region SetDataServiceConfiguration
        /// <summary>
        /// Sets the Data service configuration
        /// </summary>
        /// <param name="ticket">The Passport ticket</param>
        /// <param name="configurationXML">The configuration XML</param>
        /// <param name="logonCredentials">The Logon Credentials</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>True: Everything is set successfully otherwise it returns false.</returns>
        public static bool SetDataServiceConfiguration(string ticket, string configurationXML, LogonCredentials logonCredentials, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1}, {2})", FenraVia.Util.Resources.NotLoggedForSecurity, FenraVia.Util.Resources.NotLoggedForSecurity, string.Empty));
            message = string.Empty;
            int? packageSubscriptionID = null;
            bool success = false;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(configurationXML), "A valid configuration file was not supplied.", LoggingOutputEnum.Info); 

            // Writing the configuration runs under the given Windows account. If impersonation
            // fails, the method returns false and message stays empty, with only a log warning.
            if (SecurityHelper.ImpersonateValidUser(logonCredentials.Username, logonCredentials.Domain, logonCredentials.Password))
            {
                _logger.Info(string.Format("Beginning impersonation using: '{0}'", WindowsIdentity.GetCurrent().Name));
                try
                {
                    PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                    IDataServiceSubscriptionApi subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                    IList<SubscribedDataServiceInfo> installedSubscriptions = subscriptionAPI.GetInstalledSubscriptions();
                    // Having no installed subscriptions is only logged; the loop below then finds
                    // nothing and the not-found message is set.
                    if (installedSubscriptions.Count == 0)
                    {
                        _logger.Warn("There are NO installed subscriptions.");
                    }

                    foreach (SubscribedDataServiceInfo installedSubscription in installedSubscriptions)
                    {
                        // The first installed subscription with the service name is chosen without
                        // checking BusinessName, the same rule GetDataServiceConfiguration uses to
                        // read it back.
                        if (installedSubscription.DataServiceName == "CyraliaMobileDataService")
                        {
                            packageSubscriptionID = installedSubscription.PackageSubscriptionId;
                            break;
                        }
                    }

                    if (!packageSubscriptionID.HasValue)
                    {
                        message = string.Format("Configuration package not found for {0}", "CyraliaMobileDataService");
                    }
                    else
                    {
                        //This will create an XmlElement that has the right elements to be stored in the gateway.
                        XmlDocument xmlDocumentConfiguration = new XmlDocument();
                        // A null XmlResolver stops LoadXml from fetching external DTDs or entities
                        // referenced by the supplied text. Malformed XML throws XmlException,
                        // which the catch turns into message.
                        xmlDocumentConfiguration.XmlResolver = null;
                        xmlDocumentConfiguration.LoadXml(configurationXML);
                        // Only the document's root element is wrapped and stored at the
                        // gateway.
                        XmlNode configurationData = xmlDocumentConfiguration.DocumentElement;
                        ConfigurationData gatewayConfigurationData = new ConfigurationData(configurationData);
                        _logger.Info(string.Format("current user: '{0}'", WindowsIdentity.GetCurrent().Name));
                        // The write uses the service name and the chosen subscription ID; success
                        // is set only after it returns without throwing.
                        subscriptionAPI.SetSubscriptionConfigurationData("CyraliaMobileDataService", packageSubscriptionID.Value, gatewayConfigurationData);
                        success = true;
                    }
                }
                catch (Exception e)
                {
                    message = e.Message;
                    _logger.Error(string.Format("Unable to set the Sage 200 data service configuration details: {0}", message), e);
                }
                finally
                {
                    // Impersonation is undone in the finally, so the thread goes back to its own
                    // identity even when loading or storing fails.
                    SecurityHelper.UndoImpersonation();
                    _logger.Info(string.Format("Impersonation complete, returning to: '{0}'", WindowsIdentity.GetCurrent().Name));
                }
            }
            else
            {
                _logger.Warn(string.Format("Unable to impersonate user: '{0}\\{1}'", logonCredentials.Domain, logonCredentials.Username));
            }

            _logger.Debug("Leaving method");
            return success;
        }
        #endregion

        #region AddUserToDataService
        /// <summary>
        /// Adds the unser to the data service
        /// </summary>
        /// <param name="ticket">The context string</param>
        /// <param name="passportEmail">The Passport email address</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>permissionCreated: True if the permission was created otherwise false</returns>
        public static bool AddUserToDataService(string ticket, string passportEmail, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1}, {2})", FenraVia.Util.Resources.NotLoggedForSecurity, passportEmail, string.Empty));
            bool permissionCreated = false;
            string packageName = string.Empty;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(passportEmail), Resources.PassportEmail, LoggingOutputEnum.Info, true);

            try
            {
                // SSL use for the SubscriptionAuthorization follows the gateway scheme check here,
                // whereas GetSubscriptionAuthorization always passes true.
                bool useSSL = GatewayAPIHelper.IsSchemeHTTPS();
                packageName = GetCyraliaMobilePackageName();
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                string signInServerURL = GatewayAPIHelper.GetSignInServerURL();
                // The user can be added only to an installed package found by service name and
                // licence-based BusinessName; the Assert checks that one was found before any
                // Passport call.
                int? installedPackage = GetInstalledSubscriptionPackageID(ticket, packageName, out message);
                ValidationHelper.Assert(installedPackage.HasValue, ValidationHelper.SubscriptionService, LoggingOutputEnum.Info, true);
                SubscriptionAuthorization subscriptionAuthorization = new SubscriptionAuthorization(PASSPORTOPERATIONID, signInServerURL, useSSL, null);
                if (subscriptionAuthorization == null)
                {
                    throw new Exception("The subscription could not be authorised from passport server.");
                }
                // ViewPackage returns the package as an XRPC document; it is reparsed into an
                // XmlDocument so XPath can pick out the service subscription ID.
                XRPCDocument packageDocument = subscriptionAuthorization.ViewPackage(passportTicket, installedPackage.Value);
                if (packageDocument == null)
                {
                    throw new Exception(string.Format("The subscription package for ID {0} was invalid.", installedPackage));
                }

                XmlDocument xmlDocumentPackage = new XmlDocument();
                xmlDocumentPackage.XmlResolver = null;
                xmlDocumentPackage.LoadXml(packageDocument.Xml.OuterXml);
                // SelectSingleNode returns the first match in document order, so a package with
                // several services gets the permission on the first one only. Example: <ID>42</ID>
                // gives serviceSubscriptionID 42, while non-numeric text makes Convert.ToInt32
                // throw FormatException.
                XmlNode XmlNodeServiceID = xmlDocumentPackage.SelectSingleNode("/Document/Package/Services/Service/ID");
                if (XmlNodeServiceID == null)
                {
                    throw new Exception("Can not locate service subscription id in package document.");
                }
                int serviceSubscriptionID = Convert.ToInt32(XmlNodeServiceID.InnerText);
                //Adding new permission 
                subscriptionAuthorization.NewPermission(passportTicket, installedPackage.Value, serviceSubscriptionID, passportEmail);
                // Reaching this line means NewPermission returned without throwing for this
                // package, service and email.
                permissionCreated = true;
            }
            catch (Exception ex)
            {
                //If the email already exsits it will still throw an error which we want to trap self.
                if (ex.Message == "InvalidPermissionExists")
                {
                    // A user who already has the permission counts as added, so repeating the call
                    // still returns true. message then keeps whatever the package lookup left in
                    // it, and the event is still logged at error level.
                    permissionCreated = true;
                }
                else
                {
                    message = string.Format("An error occurred adding the passport user to the Sage 200 data service.\r\n\r\n{0}", ex.Message);
                }
                _logger.Error(message, ex);
            }
            _logger.Debug(string.Format("Leaving method. {0}", message));
            return permissionCreated;
        }
        #endregion

        #region RemoveUserFromDataService
        /// <summary>
        /// Removes the unser from the data service
        /// </summary>
        /// <param name="ticket">The context string</param>
        /// <param name="passportEmail">The Passport email address</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>permissionRemoved: True if the permission was removed otherwise false</returns>
        public static bool RemoveUserFromDataService(string ticket, string passportEmail, out string message)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1}, {2})", FenraVia.Util.Resources.NotLoggedForSecurity, passportEmail, string.Empty));
            bool permissionRemoved = false;
            string packageName = string.Empty;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(passportEmail), Resources.PassportEmail, LoggingOutputEnum.Info, true);

            try
            {
                bool useSSL = GatewayAPIHelper.IsSchemeHTTPS();
                packageName = GetCyraliaMobilePackageName();
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                string signInServerURL = GatewayAPIHelper.GetSignInServerURL();
               
                // The installed package ID is looked up by service name and BusinessName and
                // checked before any Passport call.
                int? installedPackage = GetInstalledSubscriptionPackageID(ticket, packageName, out message);
                ValidationHelper.Precondition(installedPackage.HasValue, ValidationHelper.SubscriptionService, LoggingOutputEnum.Info, true);
                SubscriptionAuthorization subscriptionAuthorization = new SubscriptionAuthorization(PASSPORTOPERATIONID, signInServerURL, useSSL, null);
                if (subscriptionAuthorization == null)
                {
                    throw new Exception("The subscription could not be authorised from passport server.");
                }
                XRPCDocument packageDocument = subscriptionAuthorization.ViewPackage(passportTicket, installedPackage.Value);
                if (packageDocument == null)
                {
                    throw new Exception(string.Format("The subscription package for ID {0} was invalid.", installedPackage));
                }

                XmlDocument xmlDocumentPackage = new XmlDocument();
                xmlDocumentPackage.XmlResolver = null;
                xmlDocumentPackage.LoadXml(packageDocument.Xml.OuterXml);
                XmlNode xmlNodeServiceID = xmlDocumentPackage.SelectSingleNode("/Document/Package/Services/Service/ID");
                if (xmlNodeServiceID == null)
                {
                    throw new Exception("Can not locate service subscription id in package document.");
                }
                // After the service ID is read, the same variable is reused to hold the matching
                // Permission element, so null below means the user has no permission in this
                // package.
                int serviceSubscriptionID = Convert.ToInt32(xmlNodeServiceID.InnerText);
                xmlNodeServiceID = null;
                // SignInName values are compared with ==, an exact ordinal match, so an email that
                // differs only in letter case is treated as not present.
                foreach (XmlNode signInNameNode in xmlDocumentPackage.SelectNodes("/Document/Package/Permissions/Permission/SignInName"))
                {
                    if (signInNameNode.InnerText == passportEmail)
                    {
                        xmlNodeServiceID = signInNameNode.ParentNode;
                        break;
                    }
                }

                // Removing a user who was never added is not an error: the method returns false
                // with an explanatory message and makes no delete call.
                if (xmlNodeServiceID == null)
                {
                    message = "You can not remove a user that has not previously been \n\radded to the subscription.\n\rThe email address will be cleared from the form.";
                    return permissionRemoved;
                }
                // DeletePermission takes the same package, service and email arguments that
                // NewPermission takes in AddUserToDataService.
                subscriptionAuthorization.DeletePermission(passportTicket, installedPackage.Value, serviceSubscriptionID, passportEmail);
                permissionRemoved = true;
            }
            catch (Exception ex)
            {
                message = "An error occurred removing the passport user from the Sage 200 data service:\n\r\n\r" + ex.Message;
                _logger.Error(message, ex);
            }
            _logger.Debug(string.Format("Leaving method. {0}", message));
            return permissionRemoved;
        }
        #endregion

        // #################### Create private methods ####################
        #region GetCyraliaMobilePackageName
        /// <summary>
        /// Creates the Sage 200 mobile package name
        /// </summary>
        /// <returns>packageName: Contains the created package name</returns>
        private static string GetCyraliaMobilePackageName()
        {
            _logger.Debug("Entering method");
            // Each failure path (an exception from GetLicenseInfo, no licence info, or an empty
            // serial) leaves packageName null rather than throwing; callers meet that null in
            // their own preconditions or lookups.
            string serialNumber = string.Empty;
            string packageName = string.Empty;
            LicensingInfo licensingInfo = null;

            try
            {
                licensingInfo = GetLicenseInfo();
            }
            catch (Exception e)
            {
                packageName = null;
                _logger.Error(string.Format("Unable to create the Sage 200 Mobile package name: Unable to retrieve the Sage 200 license information: \"{0}\".", e.Message), e);
            }
            if (licensingInfo == null)
            {
                packageName = null;
                _logger.Warn(string.Format("Unable to create the Sage 200 Mobile package name: The Sage 200 license information was null."));
            }
            else
            {
                if (string.IsNullOrEmpty(licensingInfo.SerialNumber))
                {
                    packageName = null;
                    _logger.Warn(string.Format("Unable to create the Sage 200 Mobile package name: The serial number attached to the Sage 200 license information was null or empty."));
                }
                else
                {
                    // The package name is the prefix followed by the licence serial, e.g. serial
                    // 12345 gives "CYRALIA_MOBILE_12345". It must match the BusinessName reported
                    // by the gateway for the lookups elsewhere to find the package.
                    packageName = string.Format("{0}{1}", PACKAGE_NAME_PREFIX, licensingInfo.SerialNumber); ;
                }
            }

            _logger.Debug(string.Format("Leaving method; packageName = {0}", packageName));
            return packageName;
        }
        #endregion

        #region GetTicketFromContextString
        /// <summary>
        /// Gets ticket from context string
        /// </summary>
        /// <param name="context">The context string</param>
        /// <returns>ticket: The Passport ticket read from the context string</returns>
        ///  
        private static PassportAuthenticationTicket GetTicketFromContextString(string context)
        {
            _logger.Debug(string.Format("Entering method; ({0})", FenraVia.Util.Resources.NotLoggedForSecurity));
            XmlSerializer xmlSerializer = null;
            CreateSession createSession = null;
            PassportAuthenticationTicket ticket = null;

            // When the check reports the context missing, null is returned at once;
            // CheckSubscriptionStatus maps that null to SignedOut.
            bool contextProvided = ValidationHelper.Precondition(!string.IsNullOrEmpty(context), Resources.PassportTicket, LoggingOutputEnum.Info, false);
            if (!contextProvided)
            {
                return null;
            }

            // The serializer must use the same CreateSession type that LogonSagePassport
            // serialised, so the context round-trips.
            xmlSerializer = new XmlSerializer(typeof(CreateSession));
            try
            {
                using (TextReader contextReader = new StringReader(context))
                {
                    createSession = (CreateSession)xmlSerializer.Deserialize(contextReader);
                }
                ticket = PassportAuthenticationTicket.FromCreateSession(createSession);
            }
            catch (InvalidOperationException e)
            {
                // XmlSerializer.Deserialize wraps malformed or mismatched XML in
                // InvalidOperationException. That case is only logged, ticket stays null, and null
                // is returned to the caller.
                _logger.Error("The CreateSession returned by deserialising the text read from the Sage Passport context was null.", e);
            }
            catch (Exception e)
            {
                // Any other failure is rethrown as ApplicationException with the original as inner
                // exception, so the callers' catches see a message starting "Unable to acquire
                // Sage Passport information".
                string message = string.Format("Unable to acquire Sage Passport information: \"{0}\".", e.Message);
                _logger.Error(message, e);
                throw new ApplicationException(message, e);
            }
            ValidationHelper.Postcondition(ticket != null, "The PassportAuthenticationTicket returned from \"PassportAuthenticationTicket.FromCreateSession\" was null.", LoggingOutputEnum.Error);
            _logger.Debug(string.Format("Leaving method; ticket={0}", ticket));
            return ticket;
        }
        #endregion

        #region GetInstallableSubscriptionPackageID
        /// <summary>
        /// Gets installable subscription package ID
        /// </summary>
        /// <param name="ticket">The context string</param>
        /// <param name="description">The Die description of the packgage</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>packageID: Contains the installable Subscription Package ID</returns>
        ///  
        private static int? GetInstallableSubscriptionPackageID(string ticket, string description, out string message)
        {
            _logger.Debug(string.Format("Entering method; description: '{0}'", description));
            // Returns the PackageSubscriptionId of the first installable subscription whose
            // service name is CyraliaMobileDataService and whose BusinessName equals description.
            // Null means no match or an error, and only the error case fills message.
            int? packageID = null;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(description), ValidationHelper.SubscriptionService, LoggingOutputEnum.Info, true);
           
            try
            {
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                IDataServiceSubscriptionApi subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                IList<DataServiceInfo> installableSubscriptions = subscriptionAPI.GetInstallableSubscriptions();
                foreach (DataServiceInfo installableSubscription in installableSubscriptions)
                {
                    if (installableSubscription.DataServiceName == "CyraliaMobileDataService" && installableSubscription.BusinessName == description)
                    {
                        packageID = installableSubscription.PackageSubscriptionId;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                _logger.Error(message, e);
            }
            _logger.Debug(string.Format("Leaving method; packageId: '{0}'", packageID));
            return packageID;
        }
        #endregion

        #region GetInstalledSubscriptionPackageID
        /// <summary>
        /// Gets installed Subscription PackageID
        /// </summary>
        /// <param name="ticket">The context string</param>
        /// <param name="description">The Die description of the packgage</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>packageID: Contains the installed Subscription Package ID</returns>    
        /// 
        private static int? GetInstalledSubscriptionPackageID(string ticket, string description, out string message)
        {
            _logger.Debug("Entering method");
            // Same matching rule as GetInstallableSubscriptionPackageID, but over installed
            // subscriptions. Null means not installed or an error, which callers can tell apart
            // only through message.
            int? packageID = null;
            message = string.Empty;
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(description), ValidationHelper.SubscriptionService, LoggingOutputEnum.Info, true);
           
            try
            {
                PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
                IDataServiceSubscriptionApi subscriptionAPI = GatewayAPIHelper.GetDataServiceSubscriptionApi(passportTicket);
                IList<SubscribedDataServiceInfo> installedSubscriptions = subscriptionAPI.GetInstalledSubscriptions();

                foreach (SubscribedDataServiceInfo installedSubscription in installedSubscriptions)
                {
                    if (installedSubscription.DataServiceName == "CyraliaMobileDataService" && installedSubscription.BusinessName == description)
                    {
                        packageID = installedSubscription.PackageSubscriptionId;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                _logger.Error(message, e);
            }
            _logger.Debug(string.Format("Leaving method; packageID = '{0}'", packageID));
            return packageID;
        }
        #endregion

        #region HandleActionRequired
        /// <summary>
        /// Handles Action Required
        /// </summary>
        /// <param name="t">install ticket</param>
        /// <param name="ticket">Passport ticket</param>
        ///
        private static void HandleActionRequired(InstallTicket t, string ticket)
        {
            _logger.Debug("Entering method");
            ValidationHelper.Precondition(!string.IsNullOrEmpty(ticket), Resources.PassportLogin, LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(t != null, "An invalid install ticket is being used. Please use a valid one.", LoggingOutputEnum.Info, true);

            // A fresh installer API is built from the context string for each action instead of
            // reusing the one the install started with.
            PassportAuthenticationTicket passportTicket = GetTicketFromContextString(ticket);
            IDataServiceInstallerApi installerAPI = GatewayAPIHelper.GetInstallerApi(passportTicket);
            // Five states that need input get default data if none is set and are then continued;
            // RequireCompleteScript is continued as is; any other state gets no call here.
            switch (t.InstallState)
            {
                case InstallState.RequireACLUserMapping:
                case InstallState.RequireDataDir:
                case InstallState.RequireDumpfile:
                case InstallState.RequirePreScript:
                case InstallState.RequirePostScript:
                    try
                    {
                        // These states are expected to arrive as InstallTicket_RequireData; a
                        // different type makes the cast throw, which falls into the catch and
                        // cancels the ticket.
                        InstallTicket_RequireData inputTicket = (InstallTicket_RequireData)t;
                        if (inputTicket.Data == null)
                        {
                            // When no data was supplied, a default document is built with Context
                            // as root and empty SIFURL and MachineName children. InsertBefore with
                            // a null reference node appends, which is how Context becomes the root
                            // before the children are added.
                            XmlDocument xmlDocument = new XmlDocument();
                            xmlDocument.InsertBefore(xmlDocument.CreateElement("Context"), xmlDocument.DocumentElement);
                            XmlElement xmlElementURL = xmlDocument.CreateElement("SIFURL");
                            xmlElementURL.InnerText = string.Empty;
                            xmlDocument.DocumentElement.AppendChild(xmlElementURL);
                            XmlElement xmlElementMachine = xmlDocument.CreateElement("MachineName");
                            xmlElementMachine.InnerText = string.Empty;
                            xmlDocument.DocumentElement.AppendChild(xmlElementMachine);
                            inputTicket.Data = xmlDocument.DocumentElement;
                        }

                        installerAPI.Continue(t);
                    }
                    catch (Exception e)
                    {
                        // On any failure the install ticket is cancelled before the error is
                        // rethrown; the new Exception keeps only the message, not the original
                        // type or stack trace.
                        installerAPI.Cancel(t);
                        _logger.Error(string.Format("Exception thrown: '{0}'", e.Message), e);
                        throw new Exception(e.Message);
                    }
                    break;
                case InstallState.RequireCompleteScript:
                    // The complete-script step needs no data and is continued directly.
                    installerAPI.Continue(t);
                    break;
            }
            _logger.Debug("Leaving method");
        }
        #endregion

        #region GetLicenseInfo
        /// <summary>
        /// Gets license information
        /// </summary>
        /// <returns>licensingInfo: Contains the licensing information</returns> 
        private static LicensingInfo GetLicenseInfo()
        {
            _logger.Debug("Entering method");
            // Each call returns a new LicensingInfo, so no licence data is kept between calls.
            LicensingInfo licensingInfo = new LicensingInfo();
            _logger.Debug("Leaving method");
            return licensingInfo;
        }
        #endregion

        #region GetSubscriptionAuthorization
        /// <summary>
        /// Gets Subscription Authorization
        /// </summary>
        /// <param name="signInServerUrl">Sign in server URL</param>
        /// <returns>subscriptionAuthorization: Contains the subscription authorization</returns> 
        private static SubscriptionAuthorization GetSubscriptionAuthorization(string signInServerUrl)
        {
            _logger.Debug(string.Format("Entering method; ({0})", signInServerUrl));
            ValidationHelper.Precondition(!string.IsNullOrEmpty(signInServerUrl), "An invalid gateway server has been specified.", LoggingOutputEnum.Info, true);

            SubscriptionAuthorization subscriptionAuthorization = null;
            try
            {
                // SSL is always requested here (true), unlike AddUserToDataService and
                // RemoveUserFromDataService, which follow the gateway scheme. A constructor
                // failure is logged and null is returned, which CreateSubscriptionPackage then
                // meets in its precondition.
                subscriptionAuthorization = new SubscriptionAuthorization(PASSPORTOPERATIONID, signInServerUrl, true, null);
            }
            catch (Exception e)
            {
                _logger.Error(string.Format("Unable to create the subscription authorization instance: \"{0}\".", e.Message), e);
            }
            if (subscriptionAuthorization == null)
            {
                _logger.Warn("Unable to create the subscription authorization instance: the subscription authorization instance was null.");
            }
            _logger.Debug(string.Format("Leaving method; oSubscriptionAuthorization={0}", subscriptionAuthorization));
            return subscriptionAuthorization;
        }
        #endregion

        #region GetInstallerAPI
        /// <summary>
        /// Gets Installer API
        /// </summary>
        /// <param name="passportTicket">Sage Passport Authentication Ticket</param>
        /// <returns>installerAPI: Container for installer API </returns>
        ///  
        private static IDataServiceInstallerApi GetInstallerAPI(PassportAuthenticationTicket passportTicket)
        {
            _logger.Debug(string.Format("Entering method; ({0})", passportTicket));
            ValidationHelper.Precondition(passportTicket != null, Resources.PassportTicket + " It is null!", LoggingOutputEnum.Info, true);

            IDataServiceInstallerApi installerAPI = null;
            try
            {
                // Construction errors are logged and give null. A busy installer is only logged
                // and is still returned, so callers must check IsReady themselves.
                installerAPI = GatewayAPIHelper.GetInstallerApi(passportTicket);
            }
            catch (Exception e)
            {
                _logger.Error(string.Format("Unable to create the installer API: \"{0}\".", e.Message), e);
            }
            if (installerAPI == null)
            {
                _logger.Warn("Unable to create the installer API: \"the installer API was null.\".");
            }
            else
            {
                if (!installerAPI.IsReady)
                {
                    _logger.Warn("Unable to create the installer API: \"the installer API is busy, please try later.\".");
                }
            }
            _logger.Debug("Leaving method");
            return installerAPI;
        }
        #endregion

        #region CreateSubscriptionPackage
        /// <summary>
        /// Creates the subscription package
        /// </summary>
        /// <param name="subscriptionAuthorization">Subscription Authroization</param>
        /// <param name="passportTicket">Sage Passport Authentication Ticket</param>
        /// <param name="packageName">The package name</param>
        /// <returns>created: True or false otherwise.</returns>
        ///  
        private static bool CreateSubscriptionPackage(SubscriptionAuthorization subscriptionAuthorization, PassportAuthenticationTicket passportTicket, string packageName)
        {
            _logger.Debug(string.Format("Entering method; ({0}, {1}, {2})", subscriptionAuthorization, passportTicket, packageName));
            ValidationHelper.Precondition(subscriptionAuthorization != null, "A valid subscription authorization ticket must be supplied", LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(passportTicket != null, Resources.PassportTicket + " It is null!", LoggingOutputEnum.Info, true);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(packageName), "A valid subscription package must be supplied.", LoggingOutputEnum.Info, true);

            bool created = false;
            XRPCDocument packageDocument = null;
            try
            {
                // Live versus staging is chosen by an exact string comparison of the configured
                // Passport URL with one fixed host; any other value, including one differing in
                // case or with a scheme added, selects staging.
                string gatewaySubscription = (FenraVia.AdminAPI.ServerConfigHelper.PassportURL == "gateway.vendor.example") ? GATEWAYSUBSCRIPTION_LIVE : GATEWAYSUBSCRIPTION_STAGING;
                // NewPackage creates the package under that gateway subscription with the
                // licence-based name; the State text of the returned document decides success.
                packageDocument = subscriptionAuthorization.NewPackage(passportTicket, gatewaySubscription, packageName, true);
                if (packageDocument == null || string.IsNullOrEmpty(packageDocument.State))
                {
                    created = false;
                    _logger.Warn(string.Format("Unable to create the package: the resulting document contained no information."));
                }
                else
                {
                    // The state check ignores case: "OK", "Ok" and "ok" all count as created,
                    // while any other text, such as "Failed", is logged with the server's state
                    // and gives false.
                    if (packageDocument.State.ToLower() != "ok")
                    {
                        created = false;
                        _logger.Warn(string.Format("Unable to create the package: the server response indicated failure: \"{0}\".", packageDocument.State));
                    }
                    else
                    {
                        created = true;
                    }
                }
            }
            catch (SubscriptionAuthorizationException sae)
            {
                created = false;
                // A duplicate name is logged with the package name but is still a failure, so
                // calling CreateSubscription for a package that already exists returns false.
                if (sae.ErrorType == SubscriptionAuthorizationErrorTypes.DuplicateName)
                {
                    _logger.Error(string.Format("Unable to create the package, there is already a package with that name \"{0}\".", packageName),sae);
                }
                else
                {
                    _logger.Error(string.Format("Unable to create the package: \"{0}\".", sae.Message),sae);
                }
            }
            catch (Exception e)
            {
                created = false;
                _logger.Error(string.Format("Unable to create the package: \"{0}\".", e.Message), e);
            }
            _logger.Debug(string.Format("Leaving method; created={0}", created));
            return created;
        }
        #endregion

        #region _installWorker_Finished
        /// <summary>
        /// On installation finshed event
        /// </summary>
        private static void _installWorker_Finished(object sender, InstallEventArgs e)
        {
            // Setting the shared flag is what releases the wait loops in InstallCyraliaDataService
            // and UninstallCyraliaDataService. The event arguments are not examined, so a finished
            // operation counts as complete whatever its outcome.
            processComplete = true;
        }
        #endregion

        #region _installWorker_TicketChanged
        /// <summary>
        /// On ticket change event
        /// </summary>
        private static void _installWorker_TicketChanged(object sender, InstallEventArgs e)
        {
            _logger.Debug("Entering method");

            // Only tickets flagged ActionRequired are forwarded, with e.PassportTicket passed as
            // the context string that HandleActionRequired parses; exceptions from that call are
            // not caught here.
            if (e.Ticket.ActionRequired)
            {
                HandleActionRequired(e.Ticket, e.PassportTicket);
            }

            _logger.Debug("Leaving method");
        }
        #endregion

        #region DataServicePackageIsInstallable
        /// <summary>
        /// Checks if data service package is installable
        /// </summary>
        /// <param name="subscriptionAPI">The data service subscription API</param>
        /// <param name="packageName">The package name</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>dataServiceAvailableToInstall: True if it is installable otherwise false</returns> 
        private static bool DataServicePackageIsInstallable(IDataServiceSubscriptionApi subscriptionAPI, string packageName, out string message)
        {
            _logger.Debug("Entering method");
            ValidationHelper.Precondition(subscriptionAPI != null, Resources.NullDataServiceSubscriptionApi, LoggingOutputEnum.Warn);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(packageName), Resources.EmptySubscriptionName, LoggingOutputEnum.Warn);

            bool dataServiceAvailableToInstall = false;
            try
            {
                message = string.Empty;
                IList<DataServiceInfo> installableSubscriptions = subscriptionAPI.GetInstallableSubscriptions();
                foreach (DataServiceInfo installableSubscription in installableSubscriptions)
                {
                    // Every installable service name is logged at info level until a match stops
                    // the loop.
                    _logger.InfoFormat("Installable subscriptions data service name: {0}", installableSubscription.DataServiceName);
                    if (installableSubscription.DataServiceName == "CyraliaMobileDataService" && installableSubscription.BusinessName == packageName)
                    {
                        dataServiceAvailableToInstall = true;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                message = string.Format("Unable to get the installable subscriptions: \"{0}\".", e.Message);
                _logger.Error(string.Format("Could not check the status of the subscription: \"{0}\".", message), e);
                // Unlike GetPackageDataServiceSubscriptionStatus, errors here are rethrown rather
                // than mapped to a status.
                throw new ApplicationException(message, e);
            }

            _logger.Debug(string.Format("Leaving method; dataServiceAvailableToInstall: '{0}'", dataServiceAvailableToInstall.ToString()));
            return dataServiceAvailableToInstall; 
        }
        #endregion

        #region GetPackageDataServiceSubscriptionStatus
        /// <summary>
        /// Gets Data Service Subscription status
        /// </summary>
        /// <param name="subscriptionAPI">The data service subscription API</param>
        /// <param name="packageName">The package name</param>
        /// <param name="message">A message retrieved from the check attempt</param>
        /// <returns>Data service subscription status</returns>  
        private static CyraliaSDataServiceStatus GetPackageDataServiceSubscriptionStatus(IDataServiceSubscriptionApi subscriptionAPI, string packageName, out string message)
        {
            _logger.Debug("Entering method");
            ValidationHelper.Precondition(subscriptionAPI != null, Resources.NullDataServiceSubscriptionApi, LoggingOutputEnum.Warn);
            ValidationHelper.Precondition(!string.IsNullOrEmpty(packageName), Resources.EmptySubscriptionName, LoggingOutputEnum.Warn);

            // None is kept as the not-installed result; CheckSubscriptionStatus reads None as the
            // signal to go on to the installable check.
            CyraliaSDataServiceStatus packageSubscriptionStatus = CyraliaSDataServiceStatus.None;
            try
            {
                message = string.Empty;
                IList<SubscribedDataServiceInfo> installedSubscriptions = subscriptionAPI.GetInstalledSubscriptions();
                _logger.Info(string.Format("{0} installed subscriptions are available.", installedSubscriptions.Count.ToString()));
                foreach (SubscribedDataServiceInfo installedSubscription in installedSubscriptions)
                {
                    if (installedSubscription.DataServiceName == "CyraliaMobileDataService" && installedSubscription.BusinessName == packageName)
                    {
                        packageSubscriptionStatus = CyraliaSDataServiceStatus.CyraliaDataServiceInstalled;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // Gateway errors are mapped by message text: the expired-credentials phrase gives
                // PassportExpired, an IPC connection failure gives SignedIn with a gateway
                // message, and anything else gives Error. Errors from the lookup are not rethrown.
                if (e.Message.Contains("The supplied Sage Passport credentials have expired."))
                {
                    message = "Your sign in session has expired. Please sign in again to the Sage Passport Server.";
                    _logger.Error(string.Format("Signin session expired \"{0}\".", message), e);
                    packageSubscriptionStatus = CyraliaSDataServiceStatus.PassportExpired;
                }
                else if (e.Message.Contains("Failed to connect to an IPC Port:"))
                {
                    message = "Can not connect to the Gateway Server, please check the gateway service is running and connected.";
                    _logger.Error(string.Format("Could not check the status of the subscription: \"{0}\".", message), e);
                    packageSubscriptionStatus = CyraliaSDataServiceStatus.SignedIn;
                }
                else
                {
                    message = string.Format("Unable to get the installed subscriptions: \"{0}\".", e.Message);
                    _logger.Error(string.Format("Could not check the status of the subscription: \"{0}\".", message), e);
                    packageSubscriptionStatus = CyraliaSDataServiceStatus.Error;
                }
            }

            _logger.Debug(string.Format("Leaving method packageSunscriptionStatus: '{0}'", packageSubscriptionStatus.ToString()));
            return packageSubscriptionStatus;
        }
        #endregion
    }
}
