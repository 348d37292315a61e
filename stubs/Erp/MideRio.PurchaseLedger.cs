// Stand-in for the ERP host API namespace MideRio.PurchaseLedger: supplier accounts.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.PurchaseLedger
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PLSupplierAccount")]
    public class Supplier : MideRio.TradeLedger.Trader
    {
    }

    public class Suppliers : Sage.ObjectStore.PersistentObjectCollection<Supplier>
    {
    }

    public class SupplierFactory : Sage.ObjectStore.BusinessObjectFactory<Supplier>
    {
        public static readonly SupplierFactory Factory = new SupplierFactory();
        protected override string ReferenceColumn { get { return "SupplierAccountNumber"; } }
    }

    public class PurchaseLedger : MideRio.TradeLedger.TradeLedger
    {
    }
}
