/*
 * Gives each derived controller a shared log4net logger and logs every exception that reaches
 * MVC's exception hook, plus its inner exception, before the base handling runs.
 */
using System;
using System.Web.Mvc;
using log4net;

namespace RemoteAuthorisation.Controllers
{
    /// <summary>
    /// Encapsulates common controller functions
    /// </summary>
    public class BaseController : Controller
    {
        private ILog _logger;

        /// <summary>
        /// Log all exceptions
        /// </summary>
        /// <param name="filterContext"></param>
        protected override void OnException(ExceptionContext filterContext)
        {
            if (filterContext != null)
            {
                Logger.Error(filterContext.Exception.ToString());
                Exception innerException = filterContext.Exception.InnerException;
                if (innerException != null)
                {
                    Logger.Error(innerException.ToString());
                }
            }

            base.OnException(filterContext);
        }

        /// <summary>
        /// Get the application logger
        /// </summary>
        public ILog Logger
        {
            get
            {
                // Created on first read and cached in the field, so each controller instance asks
                // LogManager for the named logger once.
                return _logger ?? (_logger = LogManager.GetLogger("ApplicationLog"));
            }
        }
    }
}
