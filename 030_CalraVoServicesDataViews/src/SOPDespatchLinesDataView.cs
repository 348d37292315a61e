/*
 * Serves despatch receipt lines as a named data view built on PersistentView. The constructor
 * joins SOPDespatchReceiptLine to its order line, item link, stock item and warehouse, all as
 * inner joins. It wraps the joins in an ERPCollection of SOPDespatchLinesView rows. The overridden
 * properties hand that collection, the field list, the resource file names and the prefix settings
 * to the base class. ForeignID ties these lines to their order line through SOPOrderReturnLineID.
 */
using System;
using System.Collections.Generic;
using Sage.Common.DataAccess;
using Sage.Common.Syndication;
using Sage.Common.Data;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
  public class SOPDespatchLinesDataView : PersistentView
  {
    #region Constructor

    public SOPDespatchLinesDataView()
      :base()
    {
      // Every join here is inner, so a despatch line is returned only if each joined table has a
      // matching row. A line missing its SOPStandardItemLink, StockItem, WarehouseItem, Warehouse
      // or SOPOrderReturnLine row is dropped.
      List<Join> tJoins = new List<Join>();

      Join tJoin = new Join("SOPDespatchReceiptLine", "SOPStandardItemLink", "SOPOrderReturnLineID", "SOPOrderReturnLineID");
      tJoin.Type = Sage.Common.Data.JoinType.Inner;
      tJoins.Add(tJoin);

      tJoin = new Join("SOPStandardItemLink", "StockItem", "ItemID", "ItemID");
      tJoin.Type = Sage.Common.Data.JoinType.Inner;
      tJoins.Add(tJoin);

      // The warehouse is reached in two steps: first SOPStandardItemLink to WarehouseItem, then
      // WarehouseItem to Warehouse. The Warehouse Name column fills
      // SOPDespatchLinesView.Warehouse.
      tJoin = new Join("SOPStandardItemLink", "WarehouseItem", "WarehouseItemID", "WarehouseItemID");
      tJoin.Type = Sage.Common.Data.JoinType.Inner;
      tJoins.Add(tJoin);

      tJoin = new Join("WarehouseItem", "Warehouse", "WarehouseID", "WarehouseID");
      tJoin.Type = Sage.Common.Data.JoinType.Inner;
      tJoins.Add(tJoin);
      
      // Supplies the ItemCode and ItemDescription columns behind StockItemCode and
      // StockItemDescription.
      tJoin = new Join("SOPDespatchReceiptLine", "SOPOrderReturnLine", "SOPOrderReturnLineID", "SOPOrderReturnLineID");
      tJoin.Type = Sage.Common.Data.JoinType.Inner;
      tJoins.Add(tJoin);

      _dataObject = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SOPDespatchLinesView>(tJoins);
    }

    public override string Name
    {
      get
      {
        return DATAVIEWNAME;
      }
    }

    public override string ForeignID
    {
      get
      {
        return SOPDespatchLinesView.FIELD_SOPORDERRETURNLINEID;
      }
    }

    #endregion Constructor

    #region Properties

    protected override IMetaDataObjectCollection DataObject
    {
      get
      {
        return _dataObject;
      }
    }

    protected override string[] Fields
    {
      get
      {
        return _fields;
      }
    }

    protected override string XMLFileName
    {
      get
      {
        return _xmlFileName;
      }
    }

    public override string ExternalPrefix
    {
      get
      {
        return "S200sodl_";
      }
    }

    public override Dictionary<string, object> ExcludePrefix
    {
      get
      {
        // Adds each id column as a key with a null value to the dictionary the base returns.
        // Dictionary.Add throws ArgumentException on a key already present, so the base result
        // must not already hold these names.
        Dictionary<string, object> tRtn = base.ExcludePrefix;
        foreach (string tColumn in _excludePrefix)
        {
          tRtn.Add(tColumn, null);
        }
        return tRtn;
      }
    }

    public override string CustomisationFileName
    {
      get
      {
        return _customisationFileName;
      }
    }

    #endregion Properties

    #region Private Members

    public const string DATAVIEWNAME = "SOPDespatchLinesDataView";

    /// <summary>
    /// Entries match the SOPDespatchLinesView property names.
    /// </summary>
    private static string[] _fields = new string[]{"SOPDespatchReceiptLineID",
                                                  "SOPOrderReturnLineID",
                                                  "StockItemCode",
                                                  "StockItemDescription",
                                                  "DespatchReceiptDate",
                                                  "DespatchReceiptQuantity",
                                                  "Warehouse"
    };

    /// <summary>
    /// Id columns added to the ExcludePrefix dictionary.
    /// </summary>
    private static string[] _excludePrefix = new string[] { 
                                             "SOPDespatchReceiptLineID",
                                             "SOPOrderReturnLineID"
    };

    private const string _xmlFileName = "CalraVo.Services.DataViews.OrderDespatchLinesDataView.FieldList.xml";
    private const string _customisationFileName = "CalraVo.Services.DataViews.OrderDespatchLinesDataView.Customisations.xml";
    private ERPCollection<SOPDespatchLinesView> _dataObject;

    #endregion Private Members
  }
}
