/*
 * Web method that, when the coordinator reports notifications as enabled, opens a system account
 * session and walks every company name. For each company it switches the session to that company
 * and asks the coordinator to send its notifications inside an ApplicationContext scope. A failure
 * for one company is logged and its message collected, so the loop goes on to the rest. The
 * session is closed in a finally block once the loop ends, and any collected messages are then
 * raised to the SOAP caller as one server fault.
 */
using System;
using System.Web;
using System.Web.Services;
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.Framework;
using MideRio;
using System.Web.Services.Protocols;

/// <summary>
/// Web service that dispatches pending notifications.
/// </summary>
[WebService(Namespace = "http://www.vendor.example")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class SageNotificationsService : WebService 
{
    /// <summary>
    /// Public constructor.
    /// </summary>
    public SageNotificationsService()
    { }

    /// <summary>
    /// Processes pending notification events and attemps to send them to subscriber systems (e.g. CRM).
    /// </summary>
	[WebMethod(EnableSession = true)]
    public void SendNotifications()
    {
        Logger.GetLogger().Debug("Begin send notifications.");

        POPOrderNotificationsCoordinator coordinator = new POPOrderNotificationsCoordinator();
        // When notifications are disabled the method does nothing beyond the opening debug log and
        // returns normally.
        if (coordinator.NotificationsEnabled)
        {
            var systemSessionId = string.Empty;
            systemSessionId = ApplicationContext.OpenSystemAccountSession("LocalSystemAccount", string.Empty);
            var companyNames = ApplicationContext.GetCompanyNames(systemSessionId);
            var errorMessages = string.Empty;
            try
            {
                foreach (var companyName in companyNames)
                {
                    try
                    {
                        ApplicationContext.ChangeCompany(systemSessionId, companyName);
                        Logger.GetLogger().Debug(string.Format("Sending notifications for company: {0}", companyName));
                        // The using block disposes the context after each company's send,
                        // including when the send throws, so no context carries over to the next
                        // company.
                        using (new ApplicationContext(systemSessionId))
                        {
                            coordinator.SendNotifications(companyName);
                        }
                    }
                    catch (Exception innerEx)
                    {
                        // Catching here rather than outside the loop lets the remaining companies
                        // still be processed; each message is followed by CRLF.
                        Logger.GetLogger().Error(innerEx.Message, innerEx);
                        errorMessages += innerEx.Message;
                        errorMessages += "\r\n";
                    }
                }
            }
            finally
            {
                // Runs after the loop even if enumeration itself throws, so the system session is
                // released in every case once the loop has started.
                ApplicationContext.CloseSession(systemSessionId);
            }

            // If there were any companies that error-ed out, report that to the
            // caller as well.
            if (!string.IsNullOrEmpty(errorMessages))
            {
                errorMessages = "Error in SendNotifications: \r\n" + errorMessages;
                // Example: if two companies fail with messages A and B, the fault text is the
                // header line followed by A and B, each on its own line. The inner exception
                // carries the same text, and the success debug log is skipped.
                throw new SoapException(errorMessages,
                    SoapException.ServerFaultCode,
                    new Exception(errorMessages));
            }
            Logger.GetLogger().Debug("Send notifications successful.");
        }
    }
}
