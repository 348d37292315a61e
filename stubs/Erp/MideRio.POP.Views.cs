// Stand-in for the ERP host API namespace MideRio.POP.Views: purchase order notifications.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.POP.Views
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSNotification")]
    public class POPOrderNotificationView : Sage.Common.DataAccess.View
    {
    }

    public class POPOrderNotificationViews : Sage.ObjectStore.PersistentObjectCollection<POPOrderNotificationView>
    {
    }
}
