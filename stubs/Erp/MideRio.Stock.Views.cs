// Stand-in for the ERP host API namespace MideRio.Stock.Views.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Stock.Views
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItem")]
    public partial class StockItemSyncView : Sage.Common.DataAccess.View
    {
        public bool AllowSalesOrder
        {
            get { return GetValue<bool>("AllowSalesOrder"); }
            set { SetValue("AllowSalesOrder", value); }
        }
        public BOMItemTypeEnum BOMItemType
        {
            get { return GetValue<BOMItemTypeEnum>("BOMItemTypeID"); }
            set { SetValue("BOMItemTypeID", value); }
        }
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
        public DateTime InactiveDate
        {
            get { return GetValue<DateTime>("InactiveDate"); }
            set { SetValue("InactiveDate", value); }
        }
        public DbKey Item { get { return PrimaryKey; } }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        public ProductGroup ProductGroup
        {
            get { return GetReference<ProductGroup>("ProductGroupID"); }
            set { SetReference("ProductGroupID", value); }
        }
        public bool SaleFromSingleBatch
        {
            get { return GetValue<bool>("SaleFromSingleBatch"); }
            set { SetValue("SaleFromSingleBatch", value); }
        }
        public StockItemUnit StockUnitOfMeasure { get { var c = new StockItemUnits(); c.Query.Filters.Add(new Filter("ItemID", PrimaryKey.GetInt64())); c.Query.Filters.Add(new Filter("IsStockUnit", true)); c.Find(); return c.First; } }
        public TraceableTypeEnum TraceableType
        {
            get { return GetValue<TraceableTypeEnum>("TraceableType"); }
            set { SetValue("TraceableType", value); }
        }
    }

    public partial class StockItemSyncViews : Sage.ObjectStore.PersistentObjectCollection<StockItemSyncView>
    {
    }
}
