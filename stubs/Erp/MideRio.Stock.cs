// Stand-in for the ERP host API namespace MideRio.Stock: stock items, units, product groups, warehouses.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Generated from the stand-in spec; only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Stock
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItem")]
    public class StockItem : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class StockItems : Sage.ObjectStore.PersistentObjectCollection<StockItem>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemUnit")]
    public class StockItemUnit : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class StockItemUnits : Sage.ObjectStore.PersistentObjectCollection<StockItemUnit>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "ProductGroup")]
    public class ProductGroup : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class ProductGroups : Sage.ObjectStore.PersistentObjectCollection<ProductGroup>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemUnitName")]
    public class Unit : Sage.Common.DataAccess.BusinessObject
    {
    }

    public class Units : Sage.ObjectStore.PersistentObjectCollection<Unit>
    {
    }
}
