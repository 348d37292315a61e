// Stand-in for the ERP host API namespace MideRio.TaxModule: tax codes.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.TaxModule
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSTaxRate")]
    public class TaxCode : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class TaxCodes : Sage.ObjectStore.PersistentObjectCollection<TaxCode>
    {
    }
}
