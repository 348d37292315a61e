/*
 * Serves stock items as a named data view on PersistentView. The constructor joins StockItem to
 * ProductGroup, and through SOPStandardItemLink and WarehouseItem to Warehouse. All of these are
 * left outer joins, wrapped in an ERPCollection of StockItemOSView rows. Unlike the other data
 * views in these files, it does not override ExcludePrefix, so the base value is used unchanged.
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
  public class StockItemView : PersistentView
  {
    #region Constructor

    public StockItemView()
      :base()
    {
      // Required for ObjectStore
      List<Join> tJoins = new List<Join>();

      // Left outer, so stock items without a product group are kept.
      Join tJoin = new Join("StockItem", "ProductGroup", "ProductGroupID", "ProductGroupID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);


      // Each stock item is kept even with no link row. An item with several SOPStandardItemLink
      // rows appears once per row, each row carrying its own warehouse name.
      tJoin = new Join("StockItem", "SOPStandardItemLink", "ItemID", "ItemID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      tJoin = new Join("SOPStandardItemLink", "WarehouseItem", "WarehouseItemID", "WarehouseItemID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      // Starts from WarehouseItem, the table joined just above. The Warehouse Name column fills
      // StockItemOSView.WarehouseName.
      tJoin = new Join("WarehouseItem", "Warehouse", "WarehouseID", "WarehouseID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      _dataObject = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.StockItemOSView>(tJoins);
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
        return FOREIGNIDCOLUMN;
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
        return "S200stock_";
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

    public const string DATAVIEWNAME = "StockItemView";

    /// <summary>
    /// Property names of StockItemOSView, passed to the base as the field list.
    /// </summary>
    private static string[] _fields = new string[]{"Code",
                                            "Description",
                                            "ItemID",
                                            "ProductGroupName",
                                            "WarehouseName", 
    };

    private const string _xmlFileName = "CalraVo.Services.DataViews.StockItemDataView.FieldList.xml";
    private const string _customisationFileName = "CalraVo.Services.DataViews.StockItemDataView.Customisations.xml";
    /// <summary>
    /// The value returned by ForeignID.
    /// </summary>
    private const string FOREIGNIDCOLUMN = "StockItemID";
    private ERPCollection<StockItemOSView> _dataObject;

    #endregion Private Members
  }
}
