/*
 * Sends purchase order notifications for company Demo through a local SmtpSink. It then checks the
 * one mail sent, the link in its decoded body and the NotificationSent flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TestHosts;
using CalraVo.Services.BusinessLogic;
using Sage.ObjectStore;
using Xunit;

namespace ServiceLibrary.Tests
{
    [Collection("ERP")]
    public class NotificationTests
    {
        public NotificationTests()
        {
            Seed.Load();
        }

        [Fact]
        public void AuthorisationNotificationIsMailedWithItsLinkAndMarkedSent()
        {
            using (var smtp = new SmtpSink())
            {
                // This mail server row points the sender at the sink's free loopback port, without
                // SSL.
                MemoryStore.Insert("SAAEmailServer", new Dictionary<string, object>
                {
                    { "ServerName", "127.0.0.1" }, { "Port", smtp.Port }, { "UsesSSL", false }, { "FromEmail", "erp@example.test" }
                });

                new POPOrderNotificationsCoordinator().SendNotifications("Demo");

                string mail = Assert.Single(smtp.Messages);
                Assert.Contains("To: \"Dana Approver\" <dana@example.test>", mail);
                Assert.Contains("Subject: Purchase order 0000000042 needs authorising", mail);
                // Headers and body are split at the first blank line; the body is Base64 of UTF-8
                // text.
                string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n") + 2)));
                Assert.Contains("<a href=\"http://127.0.0.1:8080/RemoteAuthorisation/UnauthorisedPurchaseOrder/Detail/0000000042?CompanyName=Demo\">", body);
                // The notification row must be marked as sent once the mail has gone out.
                Assert.True((bool)MemoryStore.Table("SYSNotification").Rows[0]["NotificationSent"]);
            }
        }
    }
}
