using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using RemoteAuthorisation.Controllers;

/// <summary>
/// Main Web ASP.NET MVC application that hooks global application settings in Global.asax
/// </summary>
public partial class MvcApplication : System.Web.HttpApplication
{
    /// <summary>
    /// Register routes and custom view engine  (i.e. with redirects for MobiView)
    /// </summary>
    protected void Application_Start()
    {
        // Clear view engines and set so it can detect MobiView-capable devices
        ViewEngines.Engines.Clear();
        // After the clear, this is the only view engine, so every view is resolved through it.
        ViewEngines.Engines.Add(new MobileCapableWebFormViewEngine());

        // Stops MVC from adding its version header to responses.
        MvcHandler.DisableMvcResponseHeader = true;
        // Browser capability detection uses the application's provider, which the view engine
        // relies on to pick views.
        System.Web.Configuration.HttpCapabilitiesBase.BrowserCapabilitiesProvider = new ASP.ApplicationBrowserCapabilitiesProvider();
        RegisterRoutes(RouteTable.Routes);
    }
    
    /// <summary>
    /// Perform authentication for each request
    /// </summary>
    /// <param name="sender">Object that sent event</param>
    /// <param name="e">Event Args</param>
    protected void Application_AuthenticateRequest(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Application Session has ended - clean up SOAP and clear Sage 200 session
    /// </summary>
    /// <remarks>The runtime calls it with sender and event arguments (Mono ignores a parameterless Session_End).</remarks>
    protected void Session_End(object sender, EventArgs e)
    {              
        // Logout of web service
        var sessionID = Session["SessionID"] as string;

        // After LogOff the ID is already empty, so a session it abandoned is not signed out twice.
        if(!string.IsNullOrEmpty(sessionID))
        {
            // The ID is cleared before signing out so the stored value no longer refers to the
            // closed session.
            Session["SessionID"] = string.Empty;
            
            // No controller exists here, so the service is created directly instead of coming from
            // AccountController.
            FormsAuthenticationService authService = new FormsAuthenticationService();
            authService.SignOut(sessionID);
        }
    }
}
