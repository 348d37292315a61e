// Stand-in for the ERP host's system-administration client (namespace Sage.MMS.SAA.Client), the part the
// service library calls: users, purchase-order notification switch, mail server, remote authorisation and
// service addresses. The system-administration data lives in in-memory tables (Sage.ObjectStore.MemoryStore):
//   SAAUser (SAAUserID, LogonName, FriendlyName, EmailAddress, ReceiveEmailNotifications),
//   SAASetting (POPNotificationEnabled, SAAServiceAddress), SAAEmailServer (ServerName, Port, UserLogin,
//   UserPassword, UsesSSL, FromEmail, ReplyToEmail), SAARemoteAuthorisation (IncludeLink, WebSite).
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.ObjectStore;

namespace Sage.MMS.SAA.Client
{
    public class UserSettings
    {
        public bool ReceiveEmailNotifications { get; set; }
    }

    public class User
    {
        public int UserID { get; set; }
        public string LogonName { get; set; }
        public string FriendlyName { get; set; }
        public string EmailAddress { get; set; }
        public UserSettings UserSettings { get; set; }
    }

    public static partial class SAAClientAPI
    {
        internal static Dictionary<string, object> Row(string table)
        {
            return MemoryStore.Table(table).Rows.FirstOrDefault();
        }

        internal static T Value<T>(Dictionary<string, object> row, string column)
        {
            object v;
            if (row == null || !row.TryGetValue(column, out v) || v == null)
                return default(T);
            return (T)Convert.ChangeType(v, typeof(T));
        }

        /// <summary>Whether purchase-order notifications are switched on (SAASetting.POPNotificationEnabled).</summary>
        public static bool POPNotificationEnabled
        {
            get { return Value<bool>(Row("SAASetting"), "POPNotificationEnabled"); }
        }

        /// <summary>The users with these ids, in the order of the ids (ids with no user are left out).</summary>
        public static List<User> GetUsersByIds(IEnumerable<int> ids)
        {
            var users = new List<User>();
            foreach (int id in ids)
            {
                var row = MemoryStore.Table("SAAUser").FindByKey(id);
                if (row == null)
                    continue;
                users.Add(new User
                {
                    UserID = id,
                    LogonName = Value<string>(row, "LogonName"),
                    FriendlyName = Value<string>(row, "FriendlyName"),
                    EmailAddress = Value<string>(row, "EmailAddress"),
                    UserSettings = new UserSettings { ReceiveEmailNotifications = Value<bool>(row, "ReceiveEmailNotifications") }
                });
            }
            return users;
        }

        /// <summary>The mail server notifications are sent through; throws when none is set up.</summary>
        public static Messaging.SAAEmailServerConfiguration GetEmailNotificationConfig()
        {
            var row = Row("SAAEmailServer");
            if (row == null)
                throw new InvalidOperationException("No e-mail server is configured in system administration.");
            return new Messaging.SAAEmailServerConfiguration
            {
                ServerName = Value<string>(row, "ServerName"),
                Port = Value<int>(row, "Port"),
                userLogin = Value<string>(row, "UserLogin"),
                userPassword = Value<string>(row, "UserPassword"),
                UsesSSL = Value<bool>(row, "UsesSSL"),
                fromEmail = Value<string>(row, "FromEmail"),
                replyToEmail = Value<string>(row, "ReplyToEmail")
            };
        }

        /// <summary>Whether (and where) notifications link to the remote authorisation site.</summary>
        public static RemoteAuthorisation.RemoteAuthorisationConfiguration GetRemoteAuthorisationConfig()
        {
            var row = Row("SAARemoteAuthorisation");
            return new RemoteAuthorisation.RemoteAuthorisationConfiguration
            {
                IncludeLink = Value<bool>(row, "IncludeLink"),
                WebSite = Value<string>(row, "WebSite")
            };
        }

        /// <summary>The address of a system-administration service; throws when none is set up.</summary>
        public static string GetServiceAddress(WebService.ServiceTypeEnum serviceType)
        {
            string address = Value<string>(Row("SAASetting"), serviceType + "ServiceAddress");
            if (string.IsNullOrEmpty(address))
                throw new InvalidOperationException("No address is configured for the " + serviceType + " service.");
            return address;
        }
    }
}
