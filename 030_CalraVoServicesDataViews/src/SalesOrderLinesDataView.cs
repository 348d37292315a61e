/*
 * Serves sales order and return lines as a named data view on PersistentView. The constructor
 * joins SOPOrderReturnLine to its item link, tax rate, line type, stock item type and parent
 * document. It also joins the parent document to its customer account and location. All of these
 * are left outer joins, wrapped in an ERPCollection of SalesOrderLinesView rows. ApplyFilters
 * renames a lower-case order id filter to the ForeignID before the base applies the filters. The
 * other overrides hand the collection, field list, file names and prefix settings to the base
 * class.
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
  public class SalesOrderLinesDataView : PersistentView
  {
    #region Constructor

    public SalesOrderLinesDataView()
      :base()
    {
      List<Join> tJoins = new List<Join>();

      // This is a left outer join, so lines with no SOPStandardItemLink row are kept in the
      // results with empty item fields.
      Join tJoin = new Join("SOPOrderReturnLine", "SOPStandardItemLink", "SOPOrderReturnLineID", "SOPOrderReturnLineID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      // The tax, line type and stock item type joins are also left outer, so a line with no
      // matching row in any of them is still returned.
      tJoin = new Join("SOPOrderReturnLine", "SYSTaxRate", "TaxCodeID", "SYSTaxRateID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      tJoin = new Join("SOPOrderReturnLine", "OrderReturnLineType", "LineTypeID", "OrderReturnLineTypeID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      tJoin = new Join("SOPOrderReturnLine", "StockItemType", "StockItemTypeID", "StockItemTypeID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      // Brings in the parent document, which the two customer joins below start from.
      tJoin = new Join("SOPOrderReturnLine", "SOPOrderReturn", "SOPOrderReturnID", "SOPOrderReturnID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      tJoin = new Join("SOPOrderReturn", "SLCustomerAccount", "CustomerID", "SLCustomerAccountID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      // Uses the same CustomerID key as the account join. Where a customer has several
      // SLCustomerLocation rows, each line is repeated once per row.
      tJoin = new Join("SOPOrderReturn", "SLCustomerLocation", "CustomerID", "SLCustomerAccountID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      _dataObject = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SalesOrderLinesView>(tJoins);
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
        return "SOPOrderReturnID";
      }
    }

    /// <summary>
    /// Renames each filter named exactly "soporderreturnid" to "SOPOrderReturnID". The switch is
    /// case-sensitive: "SOPOrderReturnID" passes unchanged, and "SopOrderReturnId" is not renamed.
    /// The FilterBy objects in the caller's list are changed in place, and a null list throws on
    /// the foreach.
    /// </summary>
    protected override void ApplyFilters(ViewCollection collection, List<FilterBy> filterBy)
    {
      foreach(FilterBy oFilter in filterBy)
      {
        switch(oFilter.Name)
        {
          case "soporderreturnid":
            oFilter.Name = this.ForeignID;
            break;
        }
      }
      // Renaming has to happen before this call, so the base receives the column name.
      base.ApplyFilters(collection, filterBy);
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
        return "S200sool_";
      }
    }

    public override Dictionary<string, object> ExcludePrefix
    {
      get
      {
        // Dictionary.Add throws on a key the base result already holds, so none of the four id
        // columns may be there already.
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

    public const string DATAVIEWNAME = "SalesOrderLinesDataView";

    /// <summary>
    /// Property names of SalesOrderLinesView, passed to the base as this view's field list.
    /// </summary>
    private static string[] _fields = new string[]{"PrintSequenceNumber", "ItemCode",
                                            "ItemDescription",
                                            "LineQuantity",
                                            "UnitSellingPrice",
                                            "UnitDiscountPercent", 
                                            "LineTaxValue",
                                            "TaxCode",
                                            "AllocatedQuantity",
                                            "DespatchReceiptQuantity",
                                            "LineTotalValue",
                                            "POPOrder",
                                            "Complete",
                                            "LineType",
                                            "StockItemType",
                                            "LineTypeID",
                                            "StockItemTypeID",
                                            "SOPOrderReturnID",
                                            "SOPOrderReturnLineID",
                                            "CustomerID",
                                            "ItemID",
                                            "CustomerDocumentNo",
                                            "DocumentNo",
                                            "PostCode",
                                            "CustomerAccountName"};
    /// <summary>
    /// Id columns added to the ExcludePrefix dictionary.
    /// </summary>
    private static string[] _excludePrefix = new string[] { 
                                             "ItemID",
                                             "CustomerID",
                                             "SOPOrderReturnID",
                                             "SOPOrderReturnLineID"
    };

    private const string _xmlFileName = "CalraVo.Services.DataViews.SalesOrderLinesDataView.FieldList.xml";
    private const string _customisationFileName = "CalraVo.Services.DataViews.SalesOrderLinesDataView.Customisations.xml";
    private ERPCollection<SalesOrderLinesView> _dataObject;

    #endregion Private Members
  }
}
