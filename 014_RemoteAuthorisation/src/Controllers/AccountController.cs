using System;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using RemoteAuthorisation.Models;
using RemoteAuthorisation.ViewModels;

namespace RemoteAuthorisation.Controllers
{
    /// <summary>
    /// Handles requests to log on and log off users.
    /// </summary>
    [HandleError]
    public class AccountController : BaseController
    {
        /// <summary>
        /// Model-state key for errors that belong to the whole form rather than to one field.
        /// </summary>
        private const string GENERAL_FORM_ERROR = "_FORM";
        private const string REMEMBERME_ID = "rememberMe";
        private const string ASP_NET_SESSION_COOKIE = "ASP.NET_SessionId";
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountController"/> class.
        /// </summary>
        public AccountController()
            : this(null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountController"/> class using the given authentication and membership provider
        /// </summary>
        /// <param name="authentication">The authentication.</param>
        /// <param name="membership">The membership.</param>
        public AccountController(IAuthenticationService authentication, IMembershipService membership)
        {
            // A null argument falls back to the real service, so tests can pass their own and the
            // parameterless constructor gets the working one.
            AuthenticationService = authentication ?? new FormsAuthenticationService();
            MembershipService = membership ?? new AccountMembershipService();
        }

        /// <summary>
        /// <see cref="IAuthenticationService"/>
        /// </summary>
        public IAuthenticationService AuthenticationService { get; private set; }

        /// <summary>
        /// <see cref="IMembershipService"/>
        /// </summary>
        public IMembershipService MembershipService { get; private set; }

        /// <summary>
        /// Get login page view
        /// </summary>
        /// <returns>Login page view</returns>
        public ActionResult LogOn()
        {
            //Determine if already have session object
            var userCookies = new AccountCookies(this.HttpContext.Request, this.HttpContext.Response);

            // Cookie values come from the browser, so they are HTML-encoded before they reach the
            // view.
            ViewData["UserName"] = Server.HtmlEncode(userCookies.Username);
            ViewData["CompanyName"] = Server.HtmlEncode(userCookies.Company);
            ViewData[REMEMBERME_ID] = userCookies.RememberMe;

            // A company name in the request takes precedence over the remembered one from the
            // cookie.
            if (!string.IsNullOrEmpty(Request["CompanyName"]))
            {
                ViewData["CompanyName"] = Server.HtmlEncode(Request["CompanyName"]);
            }

            // Overwrites the browser's session cookie with an empty value, so an earlier session
            // ID is not carried into the new log on.
            this.HttpContext.Response.Cookies.Add(new HttpCookie(ASP_NET_SESSION_COOKIE, ""));

            return View();
        }

        /// <summary>
        /// Post method for login action - validate user and log on them in on success or send back with errors
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <param name="rememberMe">Remember uname/company</param>
        /// <param name="companyName">Company name</param>
        /// <param name="returnUrl">Return URL</param>
        /// <returns>Either the view that was provided or redirect to a request or a default view if successful</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        [ValidateAntiForgeryToken()]
        public ActionResult LogOn(string userName, string password, bool rememberMe, string companyName, string returnUrl)
        {
            // Only service connection failures and service faults are turned into form errors; any
            // other exception goes to OnException and the HandleError filter.
            try
            {
                Logger.Debug(string.Format("About to log on, Company: '{0}', User name: '{1}', Return Url: '{2}'",
                                           companyName, userName, returnUrl));

                ViewData[REMEMBERME_ID] = rememberMe;

                // The company is checked before the credentials, so a blank company never reaches
                // the membership provider.
                if (string.IsNullOrEmpty(companyName))
                {                   
                    Logger.Error("When logging on the company name cannot be blank.");
                    ModelState.AddModelError("nocompany", "Please enter a Sage 200 company");

                    return View();
                }

                // ValidateLogOn has already added the model errors that the redisplayed view
                // shows.
                if (!ValidateLogOn(userName, password))
                {
                    return View();
                }

                Logger.Debug("Authentication model open session");

                // The returned ID and the company are stored under "SessionID" and "CompanyName".
                // UnauthorisedPurchaseOrderController, LogOff and Session_End read those same
                // keys, so renaming one breaks them.
                var sessionID = AuthenticationService.SignIn(userName, password, companyName);
                HttpContext.Session["CompanyName"] = companyName;
                HttpContext.Session["SessionID"] = sessionID;

                // Handle cookies
                var userCookies = new AccountCookies(this.HttpContext.Request, this.HttpContext.Response);

                // When the user does not want to be remembered, the cookies are blanked so older
                // remembered values do not stay behind.
                if (rememberMe)
                {
                    userCookies.Username = userName;
                    userCookies.Company = companyName;
                }
                else
                {
                    userCookies.Username = string.Empty;
                    userCookies.Company = string.Empty;
                }
                userCookies.RememberMe = rememberMe;


                // This goes through the overridden Redirect, which replaces a URL outside the
                // application with the application root.
                if (!string.IsNullOrEmpty(returnUrl))
                {
                    return Redirect(returnUrl);
                }

                return RedirectToAction("List", "UnauthorisedPurchaseOrder");
            }
            catch (EndpointNotFoundException e)
            {
                Logger.Error(e.Message);

                // The service exception message is shown to the user as a form-level error.
                ModelState.AddModelError(GENERAL_FORM_ERROR,
                                         string.Format("Cannot connect to Web Service: {0}", e.Message));

                return View();
            }
            catch (FaultException e)
            {
                Logger.Error(e.Message);
                
                ModelState.AddModelError(GENERAL_FORM_ERROR, e.Message);

                return View();
            }
        }

        /// <summary>
        /// Log off action - sign off user
        /// </summary>
        /// <returns></returns>
        public ActionResult LogOff()
        {
            Logger.Debug("About to log off");

            // This is null when the session holds no ID, for example on a second log off.
            var sessionID = HttpContext.Session["SessionID"] as string;

            AuthenticationService.SignOut(sessionID);

            //this.Session["SessionID"] = null may cause an error, so set to empty string to google crawlers cannot break session
            this.Session["SessionID"] = string.Empty;
            // With in-process session state, Abandon raises Session_End. SessionID is already
            // empty there, so the service session is not closed a second time.
            this.HttpContext.Session.Abandon();

            // Handle cookies for ASP.NET Session cookie
            this.HttpContext.Response.Cookies.Add(new HttpCookie(ASP_NET_SESSION_COOKIE, ""));
            Logger.Debug("Logged off");

            // The emptied session cookie makes the following log-on page start a new session.
            return RedirectToAction("LogOn", "Account");
        }

        /// <summary>
        /// Event handler for action execution
        /// </summary>
        /// <param name="filterContext">Action context</param>
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            Logger.Debug("Executing action: " + filterContext.ActionDescriptor.ActionName); // The method name

            // Disable Windows Authentication
            if (filterContext.HttpContext.User.Identity is System.Security.Principal.WindowsIdentity)
            {
                // Every action here expects forms sign-in with a service session, so a Windows
                // identity is rejected before any action runs.
                throw new InvalidOperationException("Windows authentication is not supported.");
            }
        }

        /// <summary>
        /// Override redirect and force context to valid redirect
        /// </summary>
        /// <param name="url">URL to redirect to</param>
        /// <returns>Redirect result</returns>
        protected override RedirectResult Redirect(string url)
        {
            if (!url.StartsWith(HttpContext.Request.ApplicationPath) || url.StartsWith("//") || url.StartsWith("/\\"))
            {
                url = HttpContext.Request.ApplicationPath;                
            }
            return base.Redirect(url);
        }

        /// <summary>
        /// Validates the credentials provided
        /// </summary>
        /// <param name="userName">Username</param>
        /// <param name="password">Password</param>
        /// <returns>true if logged on, false otherwise</returns>
        private bool ValidateLogOn(string userName, string password)
        {
            Logger.Debug("About to validate the logon.");

            try
            {
                // An empty username still goes on to ValidateUser, so both errors can be added.
                if (string.IsNullOrEmpty(userName))
                {
                    Logger.Error("You must specify a username.");
                    ModelState.AddModelError("username", "You must specify a username.");
                }

                if (!MembershipService.ValidateUser(userName, password))
                {
                    Logger.Error("The username or password provided is incorrect.");
                    ModelState.AddModelError(GENERAL_FORM_ERROR, "The username or password provided is incorrect.");
                }

                if (ModelState.IsValid)
                {
                    Logger.Debug("The logon is valid.");
                }
            }
            catch(FaultException e)
            {
                Logger.Warn(e.Message);
            }

            // True only when neither this method nor earlier code in the request added a model
            // error.
            return ModelState.IsValid;
        }
    }
}
