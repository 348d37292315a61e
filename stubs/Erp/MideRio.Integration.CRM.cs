// Stand-in for the ERP host API namespace MideRio.Integration.CRM: the CRM integration's delete log and settings.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Integration.CRM
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "DeleteLog")]
    public class DeleteLog : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class DeleteLogs : Sage.ObjectStore.PersistentObjectCollection<DeleteLog>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CRMIntegrationSetting")]
    public class CRMIntegrationSetting : Sage.Common.DataAccess.BusinessObject
    {
    }
}
