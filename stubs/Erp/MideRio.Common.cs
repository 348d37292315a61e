// Stand-in for the ERP host API namespace MideRio.Common: currencies and card payments.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Common
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCurrency")]
    public class FinancialCurrency : Sage.Common.DataAccess.BusinessObject
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CardEntry")]
    public class CardEntry : Sage.Common.DataAccess.BusinessObject
    {
    }

    public enum CardProcessorTranTypeEnum
    {
        Payment,
        PreAuth,
        Authorise,
        Deferred,
        Clearance,
        Refund,
        Cancel,
        Abort
    }
}
