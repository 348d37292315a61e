/*
 * Maps a StockItem row onto read-only properties for the object store, together with its product
 * group description and a warehouse name. Each property reads a protected Field bound through
 * FieldPropertyName in its MetaDataFieldAttribute. StockItemView supplies the left outer joins
 * that bring in ProductGroup and Warehouse.
 */
using System;
using System.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
  [PersistentObject(TableName = "StockItem")]
  public class StockItemOSView : View
  {
    #region Field Definitions

    public const string FIELD_ITEMCODE = "ItemCode";
    public const string FIELD_DESCRIPTION = "Description";
    public const string FIELD_STOCKITEMID = "ItemID";
    public const string FIELD_PRODUCTGROUP = "ProductGroup";
    public const string FIELD_WAREHOUSENAME = "WarehouseName";

    protected Field _oItemCode;
    protected Field _oDescription;
    protected Field _oStockItemID;

    /// <summary>
    /// Item code from StockItem's Code column, not indexed.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "StockItem", ColumnName = "Code", FieldPropertyName = "_oItemCode", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string Code
    {
      get
      {
        return _oItemCode.GetString();
      }
    }

    [MetaDataFieldAttribute(TableName = "StockItem", ColumnName = FIELD_DESCRIPTION, Scale = 60, FieldPropertyName = "_oDescription", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string Description
    {
      get
      {
        return _oDescription.GetString();
      }
    }

    /// <summary>
    /// Row key of the stock item, marked indexed and unique. Its column name comes from
    /// FIELD_STOCKITEMID.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "StockItem", ColumnName = FIELD_STOCKITEMID, FieldPropertyName = "_oStockItemID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
    public long ItemID
    {
      get
      {
        return _oStockItemID.GetInt64();
      }
    }

    protected Field _oProductGroupName;

    /// <summary>
    /// Product group Description, exposed as ProductGroupName. When no group matches through the
    /// left outer join, the join supplies no value.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "ProductGroup", ColumnName = "Description", FieldPropertyName = "_oProductGroupName", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string ProductGroupName
    {
      get
      {
        return _oProductGroupName.GetString();
      }
    }

    protected Field _oWarehouseName;
    /// <summary>
    /// Warehouse Name, reached through SOPStandardItemLink and WarehouseItem in StockItemView's
    /// joins.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "Warehouse", ColumnName = "Name", FieldPropertyName = "_oWarehouseName", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string WarehouseName
    {
      get
      {
        return _oWarehouseName.GetString();
      }
    }

    #endregion Field Definitions
  }
}
