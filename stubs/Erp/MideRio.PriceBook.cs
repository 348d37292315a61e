// Stand-in for the ERP host API namespace MideRio.PriceBook: price bands and prices.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.PriceBook
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PriceBand")]
    public class PriceBand : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class PriceBands : Sage.ObjectStore.PersistentObjectCollection<PriceBand>
    {
    }
}
