/*
 * Translates configurable display text through a ConfigurableNameManager kept once per session.
 * The static Translate fetches the manager from the repository on first use and stores it in the
 * session, and GetConfigurableName forwards to Translate.
 */
using System.ServiceModel;
using System.Web;
using Sage.Common;

namespace Sage.Client.Common.Helpers
{
    public class CyraliaConfigurableNameManager : IConfigurableNameService
    {
        private static object _oConfigurableNameLock = new object();

        public static string Translate(string strText)
        {
            // Null text, or a call with no current HTTP request, returns the input unchanged
            // without touching the session.
            if (strText != null && HttpContext.Current != null)
            {
                var configurableNameManager = HttpContext.Current.Session["HttpContextConfigurableNameManager"] as Sage.Common.Contracts.ConfigurableNameManager;
                if (configurableNameManager == null)
                {
                    // The session is checked again under the lock so that concurrent first calls
                    // fetch the manager only once. The lock is static, so it also makes first
                    // calls from different sessions wait for each other.
                    lock (_oConfigurableNameLock)
                    {
                        configurableNameManager = HttpContext.Current.Session["HttpContextConfigurableNameManager"] as Sage.Common.Contracts.ConfigurableNameManager;
                        if (configurableNameManager == null)
                        {
                            configurableNameManager = Sage.Client.Common.CommonRepository.Repository.GetConfigurableNameManager();
                            HttpContext.Current.Session["HttpContextConfigurableNameManager"] = configurableNameManager;
                        }
                    }
                }

                strText = configurableNameManager.Translate(strText);
            }
            return strText;
        }

        #region IConfigurableNameService Members

        public string GetConfigurableName(string strText)
        {
            return Translate(strText);
        }

        #endregion
    }
}
