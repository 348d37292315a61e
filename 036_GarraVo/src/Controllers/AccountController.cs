using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Sage.Common.Contracts.Authentication;
using Sage.Client.Core.Authentication;
using Sage.Client.Core.Web.ActionFilters;
using Sage.Client.Core.Web.Attributes;
using System.Web.Mvc.Ajax;
using Sage.Common.Logging;
using Sage.Client.Core.Web;
using Sage.Client.Core.Web.ComponentModel.ViewModels;
using Sage.Client.Core.Web.ComponentModel;
using GarraVo.ActionFilters;
using GarraVo.ViewModels;
using Sage.Common.Contracts;
using Sage.Client.Common;
using Sage.Client.Core.Extensions;
using CalraVo.Security.Accounting;
using GarraVo.Models;
using System.Security.Principal;

namespace GarraVo.Controllers
{
    /// <summary>
    /// The Controller for user account activities such as signing in, signing out and 
    /// managing a user's account details.
    /// </summary>
    [TraceExcecution]
    [AlwaysAuthorized]
    public class AccountController : BaseController
    {

        #region Private constants

        private const string GENERAL_FORM_ERROR = "";
        private const string REMEMBERME_ID = "rememberMe";
        private const string ASP_NET_SESSION_COOKIE = "ASP.NET_SessionId";
        private const string ExpensesSummaryGridPosition = "ExpSumPos";
        private const string AuthoriseExpensesSummaryGridPosition = "ExpAuthPos";
        private const string TimesheetSummaryGridPosition = "TSSumPos";
        private const string AuthoriseTimesheetSummaryGridPosition = "TSAuthPos";
        #endregion

        #region Static controller actions

        /// <summary>
        /// The name of the controller.  Use this if referring to the controller in code to help with refactorability.
        /// </summary>
        public const string Name = "Account";

        /// <summary>
        /// The log on  method of the controller. Use this if referring to the log on action/view in code to help with refactorability.
        /// </summary>
        public const string LogOnAction = "LogOn";

        /// <summary>
        /// The select company action of the controller. Use this if referring to the select company action/view in code to help with refactorability.
        /// </summary>
        public const string SelectCompanyAction = "SelectCompany";

        /// <summary>
        /// The change password action of the controller. Use this if referring to the change password action/view
        /// in code to assist with refactorability.
        /// </summary>
        public const string ChangePasswordAction = "ChangePassword";

        /// <summary>
        /// The forgotten password action of the controller. Use this if referring to the forgotten password action/view
        /// in code to assist with refactorability.
        /// </summary>
        public const string ForgottenPasswordAction = "ForgottenPassword";

        /// <summary>
        /// The forgotten password success notification action of the controller. Use this if referring to the forgotten password
        /// success notification action/view in code to help with refactorability.
        /// </summary>
        public const string ForgottenPasswordSuccessAction = "ForgottenPasswordSuccess";

        /// <summary>
        /// The new password action of the controller. Use this if referring to the forgotten password action/view
        /// in code to assist with refactorability.
        /// </summary>
        public const string NewPasswordAction = "NewPassword";

        /// <summary>
        /// The new password success notification action of the controller. Use this if referring to the new password
        /// success notification action/view in code to help with refactorability.
        /// </summary>
        public const string NewPasswordSuccessAction = "NewPasswordSuccess";

        /// <summary>
        /// The change password success notification action of the controller. Use this if referring to the change password
        /// success notification action/view in code to help with refactorability.
        /// </summary>
        public const string ChangePasswordSuccessAction = "ChangePasswordSuccess";

        /// <summary>
        /// The tempData parameter used to pass information from the log on action view
        /// to the select company action.
        /// </summary>
        public const string SelectCompanyTempData = "SelectCompanyModel";

        /// <summary>
        /// The tempData parameter used to pass information from the log on action,
        /// select company action, or end user forgotten password action views to the
        /// change password action.
        /// </summary>
        public const string ChangePasswordTempData = "ChangePasswordModel";

        #endregion

        /// <summary>
        /// Uses the <see cref="BaseMvcApplication.SessionRepository"/> and <see cref="BaseMvcApplication.MembershipRepository"/> services by default.
        /// Calls <see cref="AccountController(ISessionRepository,IMembershipRepository)"/>.
        /// </summary>
        public AccountController() : this(null, null) {}

        /// <summary>
        /// By default uses the specified <paramref name="authentication"/> and <paramref name="membership"/> 
        /// service implementations, otherwise uses the <see cref="BaseMvcApplication.SessionRepository"/>
        /// and <see cref="BaseMvcApplication.MembershipRepository"/> services.
        /// </summary>
        /// <param name="authentication">An implementation of the <see cref="ISessionRepository"/> service interface.</param>
        /// <param name="membership">An implementation of the <see cref="IMembershipRepository"/> service interface.</param>
        public AccountController(ISessionRepository authentication, IMembershipRepository membership)
        {
            // If an authentication service is specified, use it, otherwise use the
            // BaseMvcApplication-configured authentication service. If neither exists,
            // an exception will occur as a result of calling an action which tries
            // to get the session.
            SessionService = authentication ?? (ISessionRepository)BaseMvcApplication.SessionRepository;
            MembershipService = membership ?? (IMembershipRepository)BaseMvcApplication.MembershipRepository;
        }

        #region Properties

        /// <summary>
        /// An implementation of the <see cref="ISessionRepository"/> service interface
        /// configured as a property on the Controller.
        /// </summary>
        public ISessionRepository SessionService { get; private set; }

        /// <summary>
        /// An implementation of the <see cref="IMembershipRepository"/> service interface
        /// configured as a property on the Controller.
        /// </summary>
        public IMembershipRepository MembershipService { get; private set; }

        #endregion

        #region Actions

        #region Credentials

        /// <summary>
        /// The first stage of logging onto the application. User information is provided through a form.
        /// First sets up the log on view model with default values for the stored user name and remember
        /// me option cookies. Displays the view with the created model and with the cookie values.
        /// </summary>
        /// <returns>
        /// An <see cref="ActionResult"/>.
        /// </returns>
        [HttpGet]
        public ActionResult LogOn(int? code = null)
        {
            // Sets up the cookie information
            UserAccountCookies cookies = new UserAccountCookies(HttpContext.Request, HttpContext.Response);            
            // Any code passed in the query string reaches the view model unchanged.
            LogOnViewModel viewModel = new LogOnViewModel(code);
            // The stored name is HTML-encoded before it reaches the view because the cookie value
            // comes from the client.
            viewModel.UserName = Server.HtmlEncode(cookies.Username);
            viewModel.RememberMe = cookies.RememberMe;

            // Resets the session cookie
            HttpContext.Response.Cookies.Add(new HttpCookie(ASP_NET_SESSION_COOKIE, ""));
            
            // The session cookie is blanked before the form is shown so the sign-in starts without
            // a previous ASP.NET session.
            return View(LogOnAction, viewModel);
        }

        /// <summary>
        /// The first stage of logging onto the application. User information is provided through a form.
        /// First checks that the anti-forgery token is valid, to reduce the risk of CSRF attacks. Then ensures
        /// the form passes input validation. Then updates the <see cref="LogOnViewModel"/> with the form credentials.
        /// Checks that user authentication and sets up the available companies. If any of these stages are problematic,
        /// then the original view is redisplayed with an appropriate error message. Otherwise, (as long as there are
        /// available companies), cookies are set up, the user is 'signed in', session data is persisted and the
        /// <see cref="SignIn"/> or <see cref="SelectCompany"/> action is called.
        /// </summary>
        /// <param name="form">The form and form values passed to the action by the client.</param>
        /// <param name="returnUrl">If restricted user page is requested, holds that page so user can be returned after log on.</param>
        /// <returns>
        /// An <see cref="ActionResult"/>.
        /// </returns>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult LogOn(FormCollection form, string returnUrl)
        {
            var model = new LogOnViewModel();
            // TryUpdateModel records binding and validation failures in ModelState instead of
            // throwing.
            TryUpdateModel(model, form);
            if (ModelState.IsValid)
            {
                try
                {
                    // On success this also stores SessionId and UserName in session state, which
                    // SignIn and the company check below rely on.
                    if (ValidateUsernamePassword(model.UserName, model.Password))
                    {
                        // Save cookies for remember user account features
                        SaveCookies(model.UserName, model.RememberMe);

                        // Reset WTE summary grid positions to page 1 on new login sessions as some 
                        // data may have changed between sessions.
                        ResetWTESummaryGridPositions();

                        // Zero companies ends the sign-in, one signs in straight away, and more
                        // than one sends the user to the company picker.
                        var companies = MembershipService.AvailableCompanies;
                        // A user with no companies still holds an open back-end session from
                        // validation, which is closed here so it does not linger.
                        if (companies.Count == 0)
                        {
                            _logger.Debug("No companies found");

                            // we have had an active session established so need to close this session - since we cant close session without a company
                            if (!string.IsNullOrEmpty(SessionId))
                            {
                                // Check the user has a valid session rather than attempting to create another
                                SessionService.CloseSession(SessionId, true);
                            }
                            ModelState.AddModelError(GENERAL_FORM_ERROR, "You do not have access to any Sage 200 companies");
                            return View(LogOnAction, model);
                        }
                        else if (companies.Count == 1)
                        {
                            // SignIn must run before SaveSessionData, since it may open the
                            // session whose ID is then saved.
                            SignIn(model, companies[0]);
                            SaveSessionData(companies[0]);
                            return RedirectToFirstAction(returnUrl);
                        }
                        else
                        {
                            SelectCompanyViewModel selectCompanyViewModel = new SelectCompanyViewModel() { ReturnUrl = returnUrl };
                            
                            foreach (string name in companies)
                            {
                                selectCompanyViewModel.Companies.Add(name);
                            }
                            // The list travels through TempData, so it survives only the next
                            // request; SelectCompany sends the user back to log on when it is
                            // gone.
                            TempData[SelectCompanyTempData] = selectCompanyViewModel;
                            return RedirectToAction(SelectCompanyAction, AccountController.Name);
                        }
                    }
                    else
                    {
                        _logger.Debug("Log on validation failed " + ModelState.ToString());
                    }
                }
                catch (MembershipInvalidCredentialsException icex)
                {
                    _logger.Error(icex.Message);
                    // Back-end messages say "logon"; the form calls the field "user name", so the
                    // wording is swapped before display.
                    ModelState.AddModelError(GENERAL_FORM_ERROR, icex.Message.Replace("logon", "user name"));
                }
                catch (MembershipNewCredentialsRequiredException ncr)
                {
                    _logger.Error(ncr.Message);
                    var changePasswordModel = new ChangePasswordViewModel(ncr.Message);
                    TempData[ChangePasswordTempData] = changePasswordModel;
                    // A password that must be changed ends the sign-in and hands the message to
                    // the change password page through TempData.
                    return RedirectToAction(ChangePasswordAction, AccountController.Name);
                }
                catch (ApplicationException ex)
                {
                    _logger.Error(ex.Message);
                    ModelState.AddModelError(GENERAL_FORM_ERROR, ex.Message);
                }
            }

            // Every failure path falls through to redisplay the form with the errors gathered in
            // ModelState.
            return View(LogOnAction, model);
        }

        /// <summary>
        /// Redirect to the specified url if supplied, returns to Site home page if not.
        /// </summary>
        /// <param name="url">The specified url (presumabily made accessible from login).</param>
        /// <returns>Redirect ActionResult.</returns>
        private ActionResult RedirectToFirstAction(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                // Goes through the overridden Redirect, which replaces any URL outside this
                // application with the application root.
                return Redirect(url);
            }
            else
            {
                return RedirectToAction(NavigationController.DefaultAction, NavigationController.Name);
            }

        }

        /// <summary>
        /// Validates the <paramref name="userName"/> and <paramref name="password"/>
        /// using the implementation of the <see cref="IMembershipRepository"/> service
        /// configured for the Controller. <see cref="AccountController.SessionId"/> and
        /// <see cref="AccountController.UserName"/> are set to the result of the user validation.
        /// </summary>
        /// <param name="userName">The user name to be validated.</param>
        /// <param name="password">The password to be validated.</param>
        /// <returns>
        /// True if user validation succeeds with no validation issues.
        /// </returns>
        private bool ValidateUsernamePassword(string userName, string password)
        {
            _logger.Debug("About to validate the logon.");
            // Check validation of user
            if (MembershipService.ValidateUser(userName, password))
            {
                try
                {
                    // A membership service that does not supply a session ID leaves SessionId
                    // null, so SignIn opens a new user session instead.
                    SessionId = MembershipService.SessionID;
                    UserName = userName;
                }
                catch (NotImplementedException)
                {
                    SessionId = null;
                    UserName = null;
                }
            }
            else
            {
                _logger.Error("The username or password provided is incorrect.");
                ModelState.AddModelError(GENERAL_FORM_ERROR, "The user name or password provided is incorrect.");
            }

            // The result reflects all of ModelState, not just this check, so earlier binding
            // errors also make it false.
            return ModelState.IsValid;
        }

        /// <summary>
        /// Sines the user in creating a session if required, and then connects them
        /// to the company specified in the form.
        /// </summary>
        /// <param name="vm">
        /// A <see cref="LogOnViewModel"/> created from the values specified in the controller-posted form. 
        /// </param>
        /// <param name="companyName">The name of the company to use.</param>
        private void SignIn(LogOnViewModel vm, string companyName)
        {
            // A session is opened only when validation did not already supply one.
            if (string.IsNullOrEmpty(SessionId))
            {
                SessionId = SessionService.OpenUserSession(vm.UserName, vm.Password);
                UserName = vm.UserName;
            }
            SignIn(SessionId, UserName, companyName);
        }

        /// <summary>
        /// Signs the user in and setups the broader MVC application information 
        /// that is contained in the session and Request/Response cookies.
        /// </summary>
        /// <param name="sessionId">The session that the user belongs to.</param>
        /// <param name="userName">The user to sign in.</param>
        /// <param name="companyName">The company to attach the user to.</param>
        private void SignIn(string sessionId, string userName, string companyName)
        {
            _logger.Debug(String.Format("About to connect to company '{0}'", companyName));
            try
            {
                // A false return is treated as a failure to open the company.
                if (SessionService.OpenCompany(sessionId, userName, companyName))
                {
                    _logger.Debug("Log on successful");
                }
                else
                {
                    throw new ApplicationException(String.Format("Unable to connect to company '{0}'", companyName));
                }
            }
            catch (ApplicationException)
            {
                // On failure the back-end session is closed and local state cleared before
                // rethrowing, so no half-open session remains.
                SessionService.CloseSession(sessionId, true);
                ResetSessionData();
                throw;
            }
        }

        /// <summary>
        /// Closes the user's session and resets the session and request cookie data.
        /// </summary>
        [HttpGet]
        public ActionResult LogOff()
        {
            try
            {
                _logger.Debug("Logging off");

                // Reads the raw session value, which may be null or empty; any failure to close is
                // logged and sign-out still goes ahead.
                string sessionId = HttpContext.Session["SessionID"] as string;
                _logger.Debug("Calling Authentication Service LogOff");
                SessionService.CloseSession(sessionId, true);
                _logger.Debug("Authentication Service LogOff complete");
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                ModelState.AddModelError(GENERAL_FORM_ERROR, ex.Message);
            }

            // Local session data is cleared even when closing the back-end session failed.
            ResetSessionData();
            return RedirectToAction(HomeController.IndexAction, HomeController.Name);
        }
        #endregion

        /// <summary>
        /// Tweaks the default Controller action creation behaviour to make sure that a
        /// Windows-integrated authentication ASP.NET user technically isn't being applied.
        /// To my knowledge, there isn't a supported way in ASP.NET to disable Windows and
        /// Forms authentication at the same time.
        /// </summary>
        /// <param name="filterContext">The filter context with information about the controller action.</param>
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            // Runs before every action in this controller, so a Windows identity can never reach
            // any account action.
            _logger.Debug("Executing action: " + filterContext.ActionDescriptor.ActionName);
            // Dirty way of blocking Windows auth
            if (filterContext.HttpContext.User.Identity is WindowsIdentity)
            {
                throw new InvalidOperationException("Windows authentication is not supported.");
            }
        }

        /// <summary>
        /// Redirect root URL based on Application Path.
        /// Overridden so that redirecting requests to the application's proper root path, rather than the domain's root.
        /// </summary>
        /// <param name="url">The URL to redirect to.</param>
        /// <returns>A redirect result to the passed in URL.</returns>
        protected override RedirectResult Redirect(string url)
        {
            // May be null or empty when HttpContext is null.
            if (!url.StartsWith(HttpContext.Request.ApplicationPath) || !IsLocalPath(url))
            {
                url = HttpContext.Request.ApplicationPath;
            }
            return base.Redirect(url);
        }

        /// <summary>
        /// Determines whether the URL is a path on this host rather than a protocol-relative or absolute URL.
        /// </summary>
        /// <param name="url">The URL to check.</param>
        /// <returns>True if the URL is a rooted path on this host.</returns>
        private static bool IsLocalPath(string url)
        {
            if (string.IsNullOrEmpty(url) || url[0] != '/')
            {
                return false;
            }
            // Example: "/app" and "/" pass; "//host" and "/\host" fail because browsers read them
            // as links to another host.
            return url.Length == 1 || (url[1] != '/' && url[1] != '\\');
        }

        /// <summary>
        /// The action for changing an account's password. Sets up a default view if no data has been supplied in TempData
        /// from another action. Adds the password hint from the <see cref="Sage.Common.Contracts.IMembershipRepository"/> service.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [HttpGet]
        public ActionResult ChangePassword()
        {
            // TempData supplies a model when the user arrives from log on or company selection; a
            // direct visit gets an empty one.
            var model = (TempData[ChangePasswordTempData] as ChangePasswordViewModel) ??
                        new ChangePasswordViewModel();
            if (string.IsNullOrEmpty(model.UserName) && User != null)
            {
                // Fills in the signed-in user's name only when TempData did not supply one.
                model.UserName = User.Identity.Name;
            }
            model.PasswordHint = MembershipService.PasswordStrengthHint();
            return View(ChangePasswordAction, model);
        }

        /// <summary>
        /// Tries to perform a password change operation. First updates the <see cref="ChangePasswordViewModel"/>
        /// with the values specified in the form. Then checks if the model is valid (i.e. all required fields have a valid entry)
        /// . If ModelState is valid, it then tries to call the change password functionality of the configured
        /// <see cref="Sage.Common.Contracts.IMembershipRepository"/> service. If any exceptions occur, then an
        /// appropriate error message is added to the view and the relevant view is displayed. If the process goes
        /// smoothly, the <see cref="ChangePasswordSuccess"/> action is called.
        /// </summary>
        /// <param name="form">The form and form values submitted by the client.</param>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        /// <remarks>
        /// Uses input validation so the <paramref name="form"/> can contain markup if needed.
        /// </remarks>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult ChangePassword(FormCollection form)
        {
            var model = new ChangePasswordViewModel();
            TryUpdateModel(model, form);
            if (ModelState.IsValid)
            {
                try
                {
                    _logger.Debug("Changing password for user");
                    // Any exception other than the two membership types caught below is not
                    // handled here.
                    MembershipService.ChangePassword(model.UserName, model.OldPassword, model.NewPassword);
                    _logger.Debug("Redirecting to success notification page");
                    return RedirectToAction(ChangePasswordSuccessAction, Name);
                }
                catch (MembershipNewCredentialsRequiredException ncrex)
                {
                    _logger.Error(ncrex.Message);
                    ModelState.AddModelError(GENERAL_FORM_ERROR, ncrex.Message);
                }
                catch (MembershipInvalidCredentialsException icex)
                {
                    _logger.Error(icex.Message);
                    ModelState.AddModelError(GENERAL_FORM_ERROR, icex.Message.Replace("logon", "user name"));
                }
            }
            return View(ChangePasswordAction, model);
        }

        /// <summary>
        /// Displays a notification page that the password has changed.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [HttpGet]
        public ActionResult ChangePasswordSuccess()
        {
            return View(ChangePasswordSuccessAction);
        }

        #region Forgotten Passwords

        /// <summary>
        /// The first stage of the end user part of the forgotten password feature.
        /// Essentially sets up the form for password reset requests.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [HttpGet]
        public ActionResult ForgottenPassword()
        {
            var model = new ForgottenPasswordViewModel();
            return View(ForgottenPasswordAction, model);
        }

        /// <summary>
        /// Handles creation of the end user facing part of the forgotten password request.
        /// This action creates a <see cref="ForgottenPasswordViewModel"/> if the form details all
        /// have appropriate data. Calls the 
        /// <see cref="BaseMvcApplication.MembershipRepository">membership service's</see> 
        /// password reset generation operation
        /// if the required form fields contain information. If the reset succeeds it redirects to the
        /// <see cref="ForgottenPasswordSuccess">forgot password request confirmation view</see>.
        /// </summary>
        /// <param name="form">
        /// The posted form that contains the forgot password information.
        /// </param>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult ForgottenPassword(FormCollection form)
        {
            var model = new ForgottenPasswordViewModel();
            TryUpdateModel(model, form);
            if (ModelState.IsValid)
            {
                try
                {
                    _logger.Debug("Requesting forgotten password reset for user");
                    // The reset link target is built from the controller and action names, e.g.
                    // "Account/NewPassword".
                    MembershipService.ResetPassword(model.UserName, model.Email,
                                                    String.Format("{0}/{1}", Name, NewPasswordAction));
                    _logger.Debug("Redirecting to success notification page");
                    return RedirectToAction(ForgottenPasswordSuccessAction, Name);
                }
                catch (MembershipInvalidCredentialsException icex)
                {
                    _logger.Error(icex.Message);
                    ModelState.AddModelError(GENERAL_FORM_ERROR, icex.Message.Replace("logon", "user name"));
                }
            }
            return View(ForgottenPasswordAction, model);
        }

        /// <summary>
        /// Displays the confirmation that the end user's password reset request succeeded.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [HttpGet]
        public ActionResult ForgottenPasswordSuccess()
        {
            return View(ForgottenPasswordSuccessAction);
        }

        /// <summary>
        /// Displays the form for end users to input their new password.
        /// Designed to be used with email-based password resets via the
        /// <see cref="ForgottenPasswordToken"/> model.
        /// </summary>
        /// <param name="token">
        /// The token that came from the end user's reset request
        /// i.e. a <see cref="ForgottenPasswordToken"/>. The token is 
        /// model-bound from the request query string values.
        /// </param>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [HttpGet]
        public ActionResult NewPassword(ForgottenPasswordToken token)
        {
            // The token is bound from the query string; a missing or bad token is only caught when
            // the form is posted.
            var model = new NewPasswordViewModel(token);
            model.PasswordHint = MembershipService.PasswordStrengthHint();
            return View(NewPasswordAction, model);
        }

        /// <summary>
        /// After the end user has input their new password in their reset request, this action is
        /// called to verify their information and conduct the password change.
        /// </summary>
        /// <param name="form">
        /// The posted form that contains the reset information i.e. the
        /// user's userID, the reset token from the email, and their new password.
        /// </param>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult NewPassword(FormCollection form)
        {
            var model = new NewPasswordViewModel();
            TryUpdateModel(model, form);
            if (ModelState.IsValid)
            {
                _logger.Debug("Creating new password for user");
                // A UserID of zero is allowed; only negative IDs or an empty reset code are
                // treated as a malformed link.
                if (model.UserID >= 0 && !String.IsNullOrEmpty(model.ResetCode))
                {
                    try
                    {
                        _logger.Debug("Requesting create new password from account token");
                        MembershipService.ChangePassword(new global::Sage.Client.Core.Authentication.ForgottenPasswordToken(model.UserID,model.ResetCode), model.NewPassword);
                        _logger.Debug("Redirecting to success notification page");
                        return RedirectToAction(NewPasswordSuccessAction, Name);
                    }
                    catch (MembershipInvalidCredentialsException icex)
                    {
                        _logger.Error(icex.Message);
                        ModelState.AddModelError(GENERAL_FORM_ERROR, icex.Message.Replace("logon", "user name"));
                    }
                }
                else
                {
                    _logger.Warn("Invalid reset token supplied to NewPassword method");
                    ModelState.AddModelError(GENERAL_FORM_ERROR, "Incorrect format for reset token. Please re-check your link.");
                }
            }
            return View(NewPasswordAction, model);
        }

        /// <summary>
        /// Displays a success notification after completeing the reset request.
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [HttpGet]
        public ActionResult NewPasswordSuccess()
        {
            return View(NewPasswordSuccessAction);
        }
        #endregion
        #region Companies/Multiple Logins


        /// <summary>
        /// Displays the select company view after retrieving the <see cref="SelectCompanyViewModel"/>
        /// from the temp data provided by another action (e.g. the <see cref="LogOn(FormCollection, string)"/> action).
        /// </summary>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [RequiresValidSessionAttribute]
        [HttpGet]
        public ActionResult SelectCompany()
        {
            // The model only arrives through TempData from log on; a refresh or direct visit finds
            // no companies and goes back to log on.
            var model = (TempData[SelectCompanyTempData] as SelectCompanyViewModel) ??
                        new SelectCompanyViewModel();
            if (model.Companies.Count == 0)
            {
                return RedirectToAction(LogOnAction, Name);
            }

            return View(SelectCompanyAction, model);
        }

        /// <summary>
        /// Attempts to update the <see cref="SelectCompanyViewModel"/> and create an
        /// appropriate user session in the company. Updates the <see cref="SelectCompanyViewModel"/>
        /// with the values specified in the form. Then checks if the model is valid (i.e. all required fields have a valid entry)
        /// . If ModelState is valid, then calls the <see cref="SignIn(string, string, string)">private SignIn method</see>.
        /// </summary>
        /// <param name="form">The form and form values submitted by the client.</param>
        /// <returns>An <see cref="ActionResult"/>.</returns>
        [ValidateInput(false)]
        [ValidateAntiForgeryToken]
        [RequiresValidSessionAttribute]
        [HttpPost]
        public ActionResult SelectCompany(FormCollection form)
        {
            var model = new SelectCompanyViewModel();
            // The chosen company is bound from the form and is not checked against the list shown
            // to the user.
            TryUpdateModel(model, form);
            if (ModelState.IsValid)
            {
                try
                {
                    _logger.Debug("Requesting change company");
                    SignIn(SessionId, UserName, model.Company);
                    SaveSessionData(model.Company);
                    _logger.Debug("Redirecting to home");
                    return RedirectToFirstAction(model.ReturnUrl);
                }
                catch (MembershipInvalidCredentialsException icex)
                {
                    _logger.Error(icex.Message);
                    ModelState.AddModelError(GENERAL_FORM_ERROR, icex.Message.Replace("logon", "user name"));
                }
                catch (MembershipNewCredentialsRequiredException ncrex)
                {
                    _logger.Error(ncrex.Message);
                    var changePasswordModel = new ChangePasswordViewModel(ncrex.Message);
                    TempData[ChangePasswordTempData] = changePasswordModel;
                    return RedirectToAction(ChangePasswordAction, Name);
                }
                catch (ApplicationException ex)
                {
                    _logger.Error(ex.Message);
                    // Unlike log on, other application errors are rethrown here after SignIn has
                    // already closed the session and cleared session data.
                    throw;
                }
            }
            return View(SelectCompanyAction, model);
        }
        #endregion
	  
        #endregion

        #region Session Properties

        /// <summary>
        /// Gets or sets the session attribute controlling the session ID.
        /// </summary>
        private string SessionId
        {
            // Backed by ASP.NET session state under "SessionID", the same key
            // RequiresValidSessionAttribute checks.
            get { return Session["SessionID"] as string; }
            set { Session["SessionID"] = value; }
        }

        /// <summary>
        /// Gets or sets the session attribute controlling the logged in/requesting user.
        /// </summary>
        private string UserName
        {
            get { return Session["UserName"] as string; }
            set { Session["UserName"] = value; }
        }

        #endregion

        #region Private Helper Methods

        /// <summary>
        /// Creates cookies based on the input values for user information.
        /// </summary>
        /// <param name="userName">The current user's "username".</param>
        /// <param name="rememberMe">Whether or not to remember this user's username.</param>
        private void SaveCookies(string userName, bool rememberMe)
        {
            UserAccountCookies cookies = new UserAccountCookies(HttpContext.Request, HttpContext.Response);
            if(rememberMe)
            {
                // Without remember me the stored name is blanked, so the next log on form starts
                // empty.
                cookies.Username = userName;
            }
            else
            {
                cookies.Username = String.Empty;
            }
            cookies.RememberMe = rememberMe;
        }

        /// <summary>
        /// Resets the current user's expense and timeshet grid positions to page 1. 
        /// Assumes a new session as only called after successful log on process.
        /// </summary>
        private void ResetWTESummaryGridPositions()
        {
            var cookies = new CookieCollection(HttpContext.Request, HttpContext.Response);
            // Each grid cookie is set to page 1 and expires a day later.
            cookies.Set(ExpensesSummaryGridPosition, "1", DateTime.Now.AddDays(1));
            cookies.Set(AuthoriseExpensesSummaryGridPosition, "1", DateTime.Now.AddDays(1));
            cookies.Set(TimesheetSummaryGridPosition, "1", DateTime.Now.AddDays(1));
            cookies.Set(AuthoriseTimesheetSummaryGridPosition, "1", DateTime.Now.AddDays(1));
        }

        /// <summary>
        /// Saves web application related session data such as the session id and company.
        /// </summary>
        private void SaveSessionData(string companyName)
        {
            HttpContext.Session["Company"] = companyName;
            // Writes SessionId back under the same key it is read from, so the value itself does
            // not change.
            HttpContext.Session["SessionID"] = SessionId;
        }

        /// <summary>
        /// Resets the current session data to hold no values. Part of the signing-out process.
        /// </summary>
        private void ResetSessionData()
        {
            _logger.Debug("Resetting session info");
            // Cleared before Abandon because Abandon takes effect only after the request ends and
            // later code in this request may still read it.
            Session["SessionID"] = string.Empty;
            // ASP.NET_SessionId
            HttpContext.Session.Abandon();
            // A blank session cookie is sent so the browser drops the abandoned session ID.
            HttpContext.Response.Cookies.Add(new HttpCookie(ASP_NET_SESSION_COOKIE, ""));

            SessionId = null;
            _logger.Debug("Reset complete");
        }

        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
        #endregion


    }
}
