// Stand-in for the ERP host API namespace MideRio.SalesLedger: customer accounts.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SalesLedger
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SLCustomerAccount")]
    public class Customer : MideRio.TradeLedger.Trader
    {
    }

    public class Customers : Sage.ObjectStore.PersistentObjectCollection<Customer>
    {
    }

    public class CustomerFactory : Sage.ObjectStore.BusinessObjectFactory<Customer>
    {
        public static readonly CustomerFactory Factory = new CustomerFactory();
        protected override string ReferenceColumn { get { return "CustomerAccountNumber"; } }
    }

    public class SalesLedger : MideRio.TradeLedger.TradeLedger
    {
    }
}
