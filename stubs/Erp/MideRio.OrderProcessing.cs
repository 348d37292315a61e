// Stand-in for the ERP host API namespace MideRio.OrderProcessing: order documents shared by sales and purchase orders.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.OrderProcessing
{
    public interface IOrderReturn
    {
    }

    public enum LineTypeEnum
    {
        Product,
        FreeText,
        Charge,
        Comment,
        Freight
    }

    public enum DiscountOrSurchargeTypeEnum
    {
        eDiscountTypeEnum,
        eSurchargeTypeEnum
    }
}
