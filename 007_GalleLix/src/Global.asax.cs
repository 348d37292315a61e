/*
 * Handles ASP.NET application and request events for the web service. Startup configures log4net
 * once for the application. BeginRequest stops early unless the request carries a SOAPAction
 * header, and EndRequest reads that header too.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;

using CalraVo.Services.Framework;

public class Global : System.Web.HttpApplication
{
    public Global()
    {
    }

    private void Application_Start(Object sender, EventArgs e)
    {
        // The log4net section of Web.config (the framework's Logger writes through log4net).
        log4net.Config.XmlConfigurator.Configure();
    }

    private void Application_End(Object sender, EventArgs e)
    {
    }

    private void Application_Error(Object sender, EventArgs e)
    {
        // Code that runs when an unhandled error occurs
    }

    private void Session_Start(Object sender, EventArgs e)
    {
    }

    private void Session_End(Object sender, EventArgs e)
    {
    }

    private void Application_BeginRequest(Object sender, EventArgs e)
    {
        HttpApplication httpApplication = (HttpApplication)sender;
        


        // Only process soap requests
        if (httpApplication.Context.Request.ServerVariables["HTTP_SOAPACTION"] == null)
        {            
            return;
        }

        string methodName = httpApplication.Context.Request.PathInfo;

    }   

    private void Application_EndRequest(Object sender, EventArgs e)
    {
        HttpApplication httpApplication = (HttpApplication)sender;
        // Read without the SOAP check, so this is null for requests that had no SOAPAction header.
        string methodName = httpApplication.Context.Request.ServerVariables["HTTP_SOAPACTION"];

    }
}
