// Stand-in for the ERP host API namespace MideRio.SOP.Views.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SOP.Views
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturn")]
    public partial class SOPQuoteCRMProspectView : Sage.Common.DataAccess.View
    {
        public string CurrencyCode
        {
            get { return GetValue<string>("CurrencyCode"); }
            set { SetValue("CurrencyCode", value); }
        }
    }

    public partial class SOPQuoteCRMProspectViews : Sage.ObjectStore.PersistentObjectCollection<SOPQuoteCRMProspectView>
    {
    }
}
