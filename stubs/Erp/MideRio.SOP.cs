// Stand-in for the ERP host API namespace MideRio.SOP: sales orders and quotes.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SOP
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturn")]
    public class SOPOrderReturn : Sage.Common.DataAccess.BusinessObject, MideRio.OrderProcessing.IOrderReturn
    {
    }

    public class SOPOrder : SOPOrderReturn
    {
    }

    public class SOPQuote : SOPOrderReturn
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPOrderReturnLine")]
    public class SOPOrderReturnLine : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class SOPOrderReturnLines : Sage.ObjectStore.PersistentObjectCollection<SOPOrderReturnLine>
    {
    }

    public class SOPStandardItemLine : SOPOrderReturnLine
    {
    }

    public class SOPCommentLine : SOPOrderReturnLine
    {
    }

    public class SOPFreeTextLine : SOPOrderReturnLine
    {
    }

    public class SOPLedger
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SOPSetting")]
    public class SOPSetting : Sage.Common.DataAccess.BusinessObject
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SLCustomerLocation")]
    public class CustDeliveryAddress : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class CustDeliveryAddresses : Sage.ObjectStore.PersistentObjectCollection<CustDeliveryAddress>
    {
    }
}
