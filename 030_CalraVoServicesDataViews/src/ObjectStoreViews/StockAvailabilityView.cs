/*
 * Describes a per-warehouse stock row rooted at WarehouseItem. It takes the stock item id and
 * warehouse name from their own tables and three quantities from WarehouseItem columns. A fourth
 * value, FreeStock, has no column: it is marked transient and filled in AfterRead once the other
 * fields are loaded. Every property carries Group = true.
 */
using System;
using System.Text;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;
using Sage.ObjectStore;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// Simple view that will be used to return what is in stock per warehouse
    /// </summary>
    [PersistentObject(TableName = "WarehouseItem")]
    public class StockAvailabilityView : View
    {
        /// <summary>
        /// The field name constants mirror the property names.
        /// </summary>
        public const string FIELD_STOCKITEMID = "ItemID";
        public const string FIELD_WAREHOUSENAME = "WarehouseName";
        public const string FIELD_QUANTITYONORDER = "QuantityOnOrder";
        public const string FIELD_QUANTITYINSTOCK = "QuantityInStock";
        public const string FIELD_QUANTITYALLOCATED = "QuantityAllocated";
        public const string FIELD_FREESTOCK = "FreeStock";

        protected Field _oItemID;
        protected Field _oWarehouseName;
        protected Field _oQuantityOnOrder;
        protected Field _oQuantityInStock;
        protected Field _oQuantityAllocated;
        protected Field _oFreeStock;

        /// <summary>
        /// Runs after each read whatever success is, and computes free stock as confirmed stock
        /// minus SOP allocation. For 10 in stock and 3 allocated, FreeStock reads 7. It goes below
        /// zero when more is allocated than is in stock.
        /// </summary>
        protected override void AfterRead(bool success)
        {
            try
            {
                _oFreeStock.ValueRaw = (this.QuantityInStock - this.QuantityAllocated);
            }
            catch (Exception)
            {
            }
            // Any exception from the subtraction or assignment is discarded and FreeStock keeps
            // its previous value; the base handler is called either way.
            base.AfterRead(success);
        }

        /// <summary>
        /// Stock Item ID
        /// </summary>
        [MetaDataField(TableName = "StockItem", ColumnName = "ItemID", FieldPropertyName = "_oItemID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64, Group = true)]
        public Int64 ItemID
        {
            get { return _oItemID.GetInt64(); }
        }

        /// <summary>
        /// Warehouse Name
        /// </summary>
        [MetaDataField(TableName = "Warehouse", ColumnName = "Name", FieldPropertyName = "_oWarehouseName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, Group = true)]
        public string WarehouseName
        {
            get { return _oWarehouseName.GetString(); }
        }

        /// <summary>
        /// Quantity On Order
        /// </summary>
        [MetaDataField(TableName = "WarehouseItem", ColumnName = "QuantityOnPOPOrder", FieldPropertyName = "_oQuantityOnOrder", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal, Group = true)]
        public decimal QuantityOnOrder
        {
            // Property names differ from their columns: on order reads QuantityOnPOPOrder, in
            // stock reads ConfirmedQtyInStock and allocated reads QuantityAllocatedSOP.
            get { return _oQuantityOnOrder.GetDecimal(); }
        }

        /// <summary>
        /// Quantity In Stock
        /// </summary>
        [MetaDataField(TableName = "WarehouseItem", ColumnName = "ConfirmedQtyInStock", FieldPropertyName = "_oQuantityInStock", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal, Group = true)]
        public decimal QuantityInStock
        {
            get { return _oQuantityInStock.GetDecimal(); }
        }

        /// <summary>
        /// Quantity Allocated
        /// </summary>
        [MetaDataField(TableName = "WarehouseItem", ColumnName = "QuantityAllocatedSOP", FieldPropertyName = "_oQuantityAllocated", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal, Group = true)]
        public decimal QuantityAllocated
        {
            get { return _oQuantityAllocated.GetDecimal(); }
        }

        /// <summary>
        /// Free Stock
        /// </summary>
        [MetaDataField(FieldPropertyName = "_oFreeStock", DbType = System.Data.DbType.Decimal, IsTransient = true, Group = true)]
        public decimal FreeStock
        {
            // Holds a value only after AfterRead has set it, since no column backs it.
            get { return _oFreeStock.GetDecimal(); }
        }
    }
}
