/*
 * Wraps the CRM web service for one operation: resetting an order's synchronisation status.
 * ResetOrderStatus logs on with the admin credentials from settings, sends one update for the
 * order, and logs off in a finally block. Logon stores the web service proxy and its session id in
 * the webservice field, which Logoff and the update both rely on, so Logon must succeed before
 * either. Every failure is logged and rethrown as a new Exception naming the method, with the
 * original kept as the inner exception.
 */
using System;
using CalraVo.Services.DataObjects.CRM.WebServices;
using CalraVo.Services.Framework;
namespace CalraVo.Services.DataObjects
{
    public class CRMDataWrapper
    {
        /// <summary>
        /// Null until Logon runs; each Logon replaces it with a new proxy.
        /// </summary>
        WebService webservice;
        public void Logon(String username, String password)
        {
            const String METHOD_NAME = "CalraVo.Services.DataObjects.CRMDataWrapper.Logon";
            // The password is masked as **** in the debug log while the username is logged as
            // given.
            Logger.GetLogger().Debug(String.Format("{0}({1}, {2})", METHOD_NAME, username, "****"));
            try
            {
                webservice = new WebService();
                logonresult result = webservice.logon(username, password);
                // The session id from the logon result is attached as a header so later calls on
                // this proxy run in that session.
                webservice.SessionHeaderValue = new SessionHeader();
                webservice.SessionHeaderValue.sessionId = result.sessionid;
                Logger.GetLogger().Debug(String.Format("{0} complete.", METHOD_NAME));
            }
            catch (Exception ex)
            {
                String message = String.Format("Exception in {0}: {1}", METHOD_NAME, ex.Message);
                Logger.Error(message);
                throw new Exception(message, ex);
            }
        }

        public void Logoff()
        {
            const String METHOD_NAME = "CalraVo.Services.DataObjects.CRMDataWrapper.Logoff";
            Logger.GetLogger().Debug(String.Format("{0}()", METHOD_NAME));

            // The three checks reject a proxy that Logon did not fully set up, each with its own
            // message.
            if(webservice == null) {
                throw new Exception(String.Format("{0}: CRM web service not initialised - web service is null.", METHOD_NAME));
            }
            if (webservice.SessionHeaderValue == null)
            {
                throw new Exception(String.Format("{0}: CRM web service not initialised - SessionHeaderValue is null.", METHOD_NAME));
            }
            if (String.IsNullOrEmpty(webservice.SessionHeaderValue.sessionId))
            {
                throw new Exception(String.Format("{0}: CRM web service not initialised - sessionId is null or empty.", METHOD_NAME));
            }

            try
            {                
                logoffresult result = webservice.logoff(webservice.SessionHeaderValue.sessionId);
                // A failed logoff is only logged, not thrown.
                if (!result.success)
                {
                    Logger.Error("The call to Logoff from the CRM web services failed.");
                }
                Logger.GetLogger().Debug(String.Format("{0} complete.", METHOD_NAME));
            }
            catch (Exception ex)
            {
                String message = String.Format("Exception in {0}: {1}", METHOD_NAME, ex.Message);
                Logger.Error(message);
                throw new Exception(message, ex);
            }
        }

        public void ResetOrderStatus(String crmOrderID)
        {
            const String METHOD_NAME = "CalraVo.Services.DataObjects.CRMDataWrapper.ResetOrderStatus";
            Logger.GetLogger().Debug(String.Format("{0}({1})", METHOD_NAME, crmOrderID));
            try
            {
                // Logs on afresh for every call, so the session lasts only for this one update.
                Logon(Properties.Settings.Default.CRMAdminUserName, Properties.Settings.Default.CRMAdminPassword);

                // Create the ewarebase object for orders
                ewarebase[] items = new ewarebase[1];
                orders order = new orders();
                // A null id converts to 0; a non-numeric one throws FormatException, which is
                // wrapped below.
                order.orderquoteid = Convert.ToInt32(crmOrderID);
                // The Specified flag is set so the id is included in the request.
                order.orderquoteidSpecified = true;

                // Set the required values for update
                order.synchstatus = "notlinked";
                // The update sends a one-element array holding only the id and the synchstatus
                // "notlinked".
                items[0] = order;

                updateresult result = webservice.update("orders", items);
                // A failed update is only logged; the method still completes normally.
                if (!result.updatesuccess)
                {
                    Logger.Error(String.Format("The update of CRM Order {0} using the CRM web services failed.", crmOrderID));
                }
                Logger.GetLogger().Debug(String.Format("{0} complete.", METHOD_NAME));
            }
            catch (Exception ex)
            {
                String message = String.Format("Exception in {0}: {1}", METHOD_NAME, ex.Message);
                Logger.Error(message);
                throw new Exception(message, ex);
            }
            finally
            {
                // Runs even when Logon or the update failed; if no session was set up, Logoff's
                // checks throw.
                Logoff();
            }
        }
    }
}
