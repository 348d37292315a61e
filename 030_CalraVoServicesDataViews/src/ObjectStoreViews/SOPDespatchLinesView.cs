/*
 * Maps one SOPDespatchReceiptLine row, with values joined in from SOPOrderReturnLine and
 * Warehouse, onto read-only typed properties for the object store. Each property reads a protected
 * Field member. The MetaDataFieldAttribute above it names that member through FieldPropertyName
 * and says which table and column fill it. SOPDespatchLinesDataView supplies the joins when it
 * builds its collection of these rows. It also uses FIELD_SOPORDERRETURNLINEID as its ForeignID.
 */
using System;
using System.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
  [PersistentObject(TableName = "SOPDespatchReceiptLine")]
  public class SOPDespatchLinesView : View
  {
    #region Field Definitions

    public const string FIELD_SOPDESPATCHRECEIPTLINEID = "SOPDespatchReceiptLineID";
    public const string FIELD_SOPORDERRETURNLINEID = "SOPOrderReturnLineID";
    public const string FIELD_STOCKITEMCODE = "StockItemCode";
    public const string FIELD_STOCKITEMDESCRIPTION = "StockItemDescription";
    public const string FIELD_DESPATCHRECEIPTDATE = "DespatchReceiptDate";
    public const string FIELD_DESPATCHRECEIPTQUANTITY = "DespatchReceptQuantity";
    public const string FIELD_WAREHOUSE = "Warehouse";


    /// <summary>
    /// Row key of the despatch line, marked indexed and unique and read as a 64-bit integer.
    /// </summary>
    protected Field _oSOPDespatchReceiptLineID;
    [MetaDataFieldAttribute(TableName = "SOPDespatchReceiptLine", ColumnName = FIELD_SOPDESPATCHRECEIPTLINEID, FieldPropertyName = "_oSOPDespatchReceiptLineID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
    public long SOPDespatchReceiptLineID
    {
      get
      {
        return _oSOPDespatchReceiptLineID.GetInt64();
      }
    }

    /// <summary>
    /// Links the despatch line to its order line. SOPDespatchLinesDataView joins SOPOrderReturnLine
    /// and SOPStandardItemLink on this column and reports it as its ForeignID.
    /// </summary>
    protected Field _oSOPOrderReturnLineID;
    [MetaDataFieldAttribute(TableName = "SOPDespatchReceiptLine", ColumnName = FIELD_SOPORDERRETURNLINEID, FieldPropertyName = "_oSOPOrderReturnLineID", IsIndexed = false, IsUnique = false, DbType = DbType.Int64)]
    public long SOPOrderReturnLineID
    {
      get
      {
        return _oSOPOrderReturnLineID.GetInt64();
      }
    }

    protected Field _oDespatchReceiptDate;
    [MetaDataFieldAttribute(TableName = "SOPDespatchReceiptLine", ColumnName = FIELD_DESPATCHRECEIPTDATE, FieldPropertyName = "_oDespatchReceiptDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
    public DateTime DespatchReceiptDate
    {
      get
      {
        return _oDespatchReceiptDate.GetDateTime();
      }
    }

    protected Field _oDespatchReceiptQuantity;
    /// <summary>
    /// Quantity on the despatch line, read as a decimal. The column name is written here as a
    /// literal rather than taken from a constant above.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPDespatchReceiptLine", ColumnName = "DespatchReceiptQuantity", FieldPropertyName = "_oDespatchReceiptQuantity", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
    public decimal DespatchReceiptQuantity
    {
      get
      {
        return _oDespatchReceiptQuantity.GetDecimal();
      }
    }

    protected Field _oWarehouse;
    /// <summary>
    /// Filled from the Name column of the Warehouse table. That table is reached only through the
    /// inner joins SOPStandardItemLink to WarehouseItem to Warehouse in SOPDespatchLinesDataView.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "Warehouse", ColumnName = "Name", FieldPropertyName = "_oWarehouse", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string Warehouse
    {
      get
      {
        return _oWarehouse.GetString();
      }
    }

    protected Field _oStockItemCode;
    /// <summary>
    /// The item code comes from the order line's ItemCode column, not from StockItem.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturnLine", ColumnName = "ItemCode", FieldPropertyName = "_oStockItemCode", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
    public string StockItemCode
    {
      get
      {
        return _oStockItemCode.GetString();
      }
    }

    protected Field _oStockItemDescription;
    /// <summary>
    /// Declared AnsiString with Precision int.MaxValue, so no length is set for the column. The
    /// getter below does the length cut instead.
    /// </summary>
    [MetaDataFieldAttribute(TableName = "SOPOrderReturnLine", ColumnName = "ItemDescription", FieldPropertyName = "_oStockItemDescription", IsIndexed = false, IsUnique = false, DbType = DbType.AnsiString, Precision = int.MaxValue)]
    public string StockItemDescription
    {
      get
      {
        string tStockItemDescription = _oStockItemDescription.GetString();
        // Only descriptions longer than MAX_DESCRIPTION_LENGTH are cut. A 100-character
        // description is returned whole, and a 150-character one returns its first 100 characters.
        if(tStockItemDescription.Length > MAX_DESCRIPTION_LENGTH)
          tStockItemDescription = tStockItemDescription.Substring(0, MAX_DESCRIPTION_LENGTH);

        return tStockItemDescription;
      }
    }

    /// <summary>
    /// Limit used by StockItemDescription. It is an instance field, so each row object holds its
    /// own copy, set to 100.
    /// </summary>
    private int MAX_DESCRIPTION_LENGTH = 100;

    #endregion Field Definitions

 
  }
}
