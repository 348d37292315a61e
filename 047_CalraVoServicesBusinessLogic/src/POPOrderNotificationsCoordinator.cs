/*
 * Emails pending purchase order notifications. SendNotifications first checks the SAA notification
 * switch, then fetches every unsent notification. The mail server settings and remote
 * authorisation settings are read only when there is at least one notification to send. For each
 * notification it loads the target users, fills in the notification's context, builds the
 * recipient list and sends one email. After a successful send it marks the notification as sent
 * and saves it. Any failure during this run stops the remaining notifications and is rethrown as a
 * single exception with a prefixed message.
 */
using CalraVo.Services.Framework;
using Sage.MMS.SAA.Client;
using Sage.MMS.SAA.Client.Messaging;
using Sage.MMS.SAA.Client.RemoteAuthorisation;
using System.Net.Mail;
using System.Collections.Generic;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    public class POPOrderNotificationsCoordinator
    {
        public POPOrderNotificationsCoordinator()
        {

        }

        /// <summary>
        /// Errors reading the switch are logged and rethrown with the original message in the text;
        /// inside SendNotifications they are wrapped a second time.
        /// </summary>
        public bool NotificationsEnabled
        {
            get
            {
                bool enabled = false;
                try
                {
                    enabled = SAAClientAPI.POPNotificationEnabled;
                }
                catch (System.Exception ex)
                {
                    var error = string.Format("Could not read whether notifications are enabled or not - SAAClientAPI.POPNotificationEnabled: {0}", ex.Message);

                    Logger.GetLogger().Error(error, ex);
                    throw new System.Exception(error);
                }

                return enabled;
            }
        }


        /// <summary>
        /// Sends all notifications that have been created irrespective of company.
        /// </summary>
        /// <param name="companyName"></param>
        public void SendNotifications(string companyName)
        {
            Logger.GetLogger().Debug("POPOrderNotificationsCoordinator begin send notifications.");
            try
            {
                // When notifications are disabled, nothing is fetched or sent and the method
                // returns normally after a warning.
                if (NotificationsEnabled)
                {
                    List<BaseNotification> notifications = NotificationFactory.FetchNotSent();
                    List<MailAddress> mailingList;
                    EmailHelper mailToSend = null;
                    // This default configuration is replaced only when notifications exist; with
                    // none, the loop below never runs and the default goes unused.
                    RemoteAuthorisationConfiguration remoteAuthConfig = new RemoteAuthorisationConfiguration();
                    List<User> users;

                    if (notifications.Count > 0)
                    {
                        // The mail settings are read once and reused for every notification in
                        // this run. The same EmailHelper is refilled with subject, body and
                        // recipients for each send.
                        SAAEmailServerConfiguration saaEmailServer = GetEmailServerConfiguration();
                        mailToSend = new EmailHelper();
                        mailToSend.ServerName = saaEmailServer.ServerName;
                        mailToSend.Port = saaEmailServer.Port;
                        mailToSend.UserName = saaEmailServer.userLogin;
                        mailToSend.Password = saaEmailServer.userPassword;
                        mailToSend.UseSSL = saaEmailServer.UsesSSL;
                        mailToSend.From = new MailAddress(saaEmailServer.fromEmail);

                        if (!string.IsNullOrEmpty(saaEmailServer.replyToEmail))
                        {
                            mailToSend.ReplyTo = new MailAddress(saaEmailServer.replyToEmail);
                        }

                        remoteAuthConfig = SAAClientAPI.GetRemoteAuthorisationConfig();
                    }

                    // companyName does not filter the notifications. It only ends up in the
                    // authorisation link's query string, so every fetched notification gets the
                    // same company name.
                    foreach (BaseNotification notification in notifications)
                    {
                        users = SAAClientAPI.GetUsersByIds(notification.UsersToIDs);

                        BuildNotificationContext(notification, remoteAuthConfig, companyName);

                        mailingList = BuildRecipientList(users);

                        // A notification with no usable recipients is not sent and is not marked
                        // as sent.
                        if (mailingList.Count > 0)
                        {
                            mailToSend.Subject = notification.SubjectText;
                            mailToSend.Body = notification.BodyText;
                            mailToSend.BodyIsHTML = notification.BodyTextFormat == Notifications.EmailFormatTypeEnum.Html;
                            mailToSend.Recipients = mailingList;
                            mailToSend.Send();
                            Logger.GetLogger().Debug("EmailHelper send successful.");
                            // The notification is marked sent only after Send returns. If a later
                            // notification fails, the earlier ones stay marked as sent.
                            notification.NotificationSent = true;
                            notification.Update();
                            Logger.GetLogger().Debug("Notification marked as sent");
                        }
                        else
                        {
                            Logger.GetLogger().Warn("No email addresses found to send this notification to.");
                        }
                    }
                }
                else
                {
                    Logger.GetLogger().Warn("POPOrderNotificationsCoordinator NotificationsEnabled is false.\nNo notifications will be sent.");
                }
            }
            catch (System.Exception ex)
            {
                // The new exception carries only the message text, so the original exception type
                // is not passed to the caller.
                var err = string.Format("POPOrderNotificationsCoordinator.SendNotifications() unable to send notifications: {0}", ex.Message);

                Logger.GetLogger().Error(err);
                throw new System.Exception(err);
            }
            Logger.GetLogger().Debug("POPOrderNotificationsCoordinator send notifications complete.");
        }

        /// <summary>
        /// Retrieve the SAA email configuration settings
        /// </summary>
        /// <returns></returns>
        private SAAEmailServerConfiguration GetEmailServerConfiguration()
        {
            Logger.GetLogger().Debug("Get the SAA email configuration");
            try
            {
                return SAAClientAPI.GetEmailNotificationConfig();
            }
            catch (System.Exception ex)
            {
                var err = string.Format("Unable to read the Sage 200 Adminstrator email configuration settings: {0}", ex.Message);

                Logger.GetLogger().Error(err);
                throw new System.Exception(err);
            }            
        }

        /// <summary>
        /// Get friendly name, email address from User Auth
        /// </summary>
        /// <param name="toUsers"></param>
        /// <returns></returns>
        private List<System.Net.Mail.MailAddress> BuildRecipientList(List<User> toUsers)
        {
            Logger.GetLogger().Debug("Building a list of email address objects from the list of users supplied.");

            List<System.Net.Mail.MailAddress> ret = new List<System.Net.Mail.MailAddress>();

            foreach (var user in toUsers)
            {
                try
                {
                    // A user gets an email only when ReceiveEmailNotifications is on and the
                    // address passes IsEmailValid. If anything about one user throws, including a
                    // badly formatted address rejected by MailAddress, that user is logged and
                    // skipped while the rest are still processed.
                    if (user.UserSettings.ReceiveEmailNotifications)
                    {
                        if (this.IsEmailValid(user.EmailAddress))
                        {
                            Logger.GetLogger().Debug(string.Format("Adding user '{0}' with email '{1}'address to list", user.FriendlyName, user.EmailAddress));

                            ret.Add(new System.Net.Mail.MailAddress(user.EmailAddress, user.FriendlyName));
                        }
                        else
                        {
                            Logger.GetLogger().Debug("Email address required for user: " + user.LogonName);
                        }
                    }
                    else
                    {
                        Logger.GetLogger().Debug("Email notifications disabled for user: " + user.LogonName);
                    }
                }
                catch (System.FormatException ex)
                {
                    Logger.Error(string.Format("POPOrderNotificationsCoordinator.BuildRecipientList email not in correct format: {0}", ex.Message));
                }
                catch (System.Exception ex)
                {
                    Logger.Error(string.Format("POPOrderNotificationsCoordinator.BuildRecipientList error while building list: {0}", ex.Message));
                }
            }
            return ret;
        }

        /// <summary>
        /// Confirm if email address is valid.
        /// </summary>
        /// <param name="sEmail"></param>
        /// <returns></returns>
        private bool IsEmailValid(string sEmail)
        {
            bool isValid = false;

            if (!string.IsNullOrEmpty(sEmail))
            {
                // The pattern requires the local part to start with a letter and end with a letter
                // or digit, so it has at least two characters. The domain must start and end with
                // a letter or digit and be followed by a dot and a final part of at least two
                // letters. A one-letter local part therefore fails.
                isValid = System.Text.RegularExpressions.Regex.IsMatch(
                                                                        sEmail,
                                                                        @"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$"
                                                                      );

                Logger.GetLogger().Debug(string.Format("Email address: '{0}' {1} valid", sEmail, isValid ? "is" : "is not"));
            }
            else
            {
               Logger.GetLogger().Debug("Email address is blank");
            }

            return isValid;
        }

        /// <summary>
        /// Construct the context attribute values and the authorisation link of the given notification.
        /// </summary>
        /// <param name="oNotification"></param>
        private void BuildNotificationContext(BaseNotification oNotification, RemoteAuthorisationConfiguration oRemoteAuthConfig, string companyName)
        {
            Logger.GetLogger().Debug("Building notification info for email content.");

            if (oNotification == null)
            {
                return;
            }

            // Each call replaces any existing context, so values from an earlier build are not
            // carried over.
            oNotification.NotificationContext = new Notifications.NotificationContext();

            if (oRemoteAuthConfig.IncludeLink && oNotification.POPOrder != null)
            {
                try
                {
                    //Point to PO Detail in PS
                    MvcActionLink mvcLink = new MvcActionLink(new System.Uri(oRemoteAuthConfig.WebSite), @"UnauthorisedPurchaseOrder", @"Detail");
                    // The link points at the order's Detail page, with the document number as the
                    // item.
                    mvcLink.Item = oNotification.POPOrder.DocumentNo;
                    // A null companyName becomes an empty string, and the name is escaped so
                    // spaces and symbols stay valid in the query.
                    mvcLink.QueryString = string.Format("CompanyName={0}", System.Uri.EscapeDataString(companyName ?? string.Empty));

                    oNotification.NotificationContext.AuthorisationLink = mvcLink.FullAddress;
                    oNotification.NotificationContext.IncludeAuthorisationLink = true;
                }
                catch (System.UriFormatException ex)
                {
                    // A malformed WebSite setting only drops the link; the rest of the context is
                    // still built.
                    Logger.GetLogger().Error("Formatting error in remote auhorisation website : " + ex.Message);
                }
            }

            if (oNotification.POPOrder != null)
            {
                List<int> users = new List<int>();
                // The creator's id is always requested and the originator's only when it differs.
                // When both are the same user, only one record comes back and
                // OrderOriginator.EmailAddress stays unset.
                users.Add((int)oNotification.POPOrder.DocumentCreatedByUser);
                if (oNotification.POPOrder.DocumentOriginator != oNotification.POPOrder.DocumentCreatedByUser)
                {
                    users.Add((int)oNotification.POPOrder.DocumentOriginator);
                }

                //get the email addresses of the originator / order taker
                Logger.GetLogger().Debug(string.Format("Requesting {0} order taker/originator records", users.Count));
                List<User> authUsers = SAAClientAPI.GetUsersByIds(users);

                if (authUsers != null)
                {
                    Logger.GetLogger().Debug(string.Format("{0} users returned", authUsers.Count));
                    oNotification.NotificationContext.OrderTaker.Name = oNotification.POPOrder.DocumentCreatedBy;
                    if (authUsers.Count > 0)
                    {
                        // The first returned user is used as the order taker and the second as the
                        // originator. The names come from the order itself, so they are set even
                        // when no user records are found.
                        oNotification.NotificationContext.OrderTaker.EmailAddress = authUsers[0].EmailAddress;
                    }

                    oNotification.NotificationContext.OrderOriginator.Name = oNotification.POPOrder.DocumentOriginatorName;
                    if (authUsers.Count > 1)
                    {
                        oNotification.NotificationContext.OrderOriginator.EmailAddress = authUsers[1].EmailAddress;
                    }
                }
            }

            Logger.GetLogger().Debug("Building notification info completed.");
        }
    }
}
