namespace GarraVo
{
    using System.Web;
    using System.Web.Mvc;
    using Sage.Client.Core.Web;

    /// <summary>
    /// MVC 3 Application
    /// </summary>
    /// <seealso cref="BaseMvcApplication" />
    public class MvcApplication : BaseMvcApplication
    {
        /// <summary>
        /// Application_s the start.
        /// </summary>
        protected void Application_Start()
        {
            // Call Base Application_Start
            this.Initialise();
            // Added after the engines already registered, so those are asked for a view first.
            ViewEngines.Engines.Add(new BrowserAgentViewEngine());
        }

        /// <summary>
        /// Session_s the end.
        /// </summary>
        protected void Session_End()
        {
            var sessionId = this.Session["SessionID"] as string;
            if (!string.IsNullOrEmpty(sessionId))
            {
                // The stored id is blanked before closing, so a later run of this handler on the
                // same session state sees an empty id and does not close the session again.
                this.Session["SessionID"] = string.Empty;
                SessionRepository.CloseSession(sessionId, false);
            }
        }
    }
}
