// Stand-in for the ERP host API namespace MideRio.SystemManager: system-wide lists.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SystemManager
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCountryCode")]
    public class CountryCode : Sage.Common.DataAccess.BusinessObject
    {
    }
}
