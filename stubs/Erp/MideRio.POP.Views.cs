// Stand-in for the ERP host API namespace MideRio.POP.Views: purchase order notifications.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.POP.Views
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSNotification")]
    public partial class POPOrderNotificationView : Sage.Common.DataAccess.View
    {
        public string BodyText
        {
            get { return GetValue<string>("BodyText"); }
            set { SetValue("BodyText", value); }
        }
        public POPOrderNotificationTypeEnum POPOrderNotificationType
        {
            get { return GetValue<POPOrderNotificationTypeEnum>("POPOrderNotificationType"); }
            set { SetValue("POPOrderNotificationType", value); }
        }
        public MideRio.POP.POPOrder POPOrderObject
        {
            get { return GetReference<MideRio.POP.POPOrder>("POPOrderReturnID"); }
            set { SetReference("POPOrderReturnID", value); }
        }
        public DbKey SYSNotification { get { return PrimaryKey; } }
        /// <summary>The notification itself (the row this view reads).</summary>
        public MideRio.SystemManager.SYSNotification SYSNotificationObject { get { return GetReference<MideRio.SystemManager.SYSNotification>("SYSNotificationID"); } }
        public string SubjectText
        {
            get { return GetValue<string>("SubjectText"); }
            set { SetValue("SubjectText", value); }
        }
        public long UserFrom
        {
            get { return GetValue<long>("UserFrom"); }
            set { SetValue("UserFrom", value); }
        }
    }

    public partial class POPOrderNotificationViews : Sage.ObjectStore.PersistentObjectCollection<POPOrderNotificationView>
    {
    }

    public enum POPOrderNotificationTypeEnum
    {
        Authorisation,
        Query,
        Originator
    }

    public enum SYSNotificationStatusTypeEnum
    {
        Pending,
        Sent,
        Failure
    }
}
