// Stand-in for the ERP host API namespace MideRio.TradeLedger: trader accounts (customers and suppliers), their contacts and addresses.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.TradeLedger
{
    public class Trader : Sage.Common.DataAccess.BusinessObject
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderContact")]
    public class TraderContact : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class TraderContacts : Sage.ObjectStore.PersistentObjectCollection<TraderContact>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderContactValue")]
    public class TraderContactValue : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class TraderContactValues : Sage.ObjectStore.PersistentObjectCollection<TraderContactValue>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderAddress")]
    public class TraderAddress : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class TradeLedger
    {
    }
}
