/*
 * Serves sales order and return headers as a named data view on PersistentView. The constructor
 * joins SOPOrderReturn to DocumentStatus and SOPOrderReturnType with left outer joins. It wraps
 * the joins in an ERPCollection of SalesOrdersView rows. FetchData adds a document type filter to
 * each fetch before the base runs it. ForeignID ties headers to a customer through CustomerID.
 */
using System;
using System.Collections.Generic;
using Sage.Common.DataAccess;
using Sage.Common.Syndication;
using Sage.Common.Data;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using CalraVo.Services.DataViews.ObjectStoreViews;
using FilterOperator = CalraVo.Services.Framework.FilterOperator;

namespace CalraVo.Services.DataViews
{
  public class SalesOrdersDataView : PersistentView
  {
    #region Constructor

    public SalesOrdersDataView()
      :base()
    {
      // Required for ObjectStore
      List<Join> tJoins = new List<Join>();

      // Left outer, so a document with no status or type row still appears, just without those
      // names.
      Join tJoin = new Join("SOPOrderReturn", "DocumentStatus", "DocumentStatusID", "DocumentStatusID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      tJoin = new Join("SOPOrderReturn", "SOPOrderReturnType", "DocumentTypeID", "SOPOrderReturnTypeID");
      tJoin.Type = Sage.Common.Data.JoinType.LeftOuter;
      tJoins.Add(tJoin);

      _dataObject = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SalesOrdersView>(tJoins);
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
        // Taken from the view's constant, so it names the CustomerID column.
        return SalesOrdersView.FIELD_CustomerID;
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
        return "s200sooh_";
      }
    }

    public override Dictionary<string, object> ExcludePrefix
    {
      get
      {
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

    #region Public Methods 

    /// <summary>
    /// This fetch only the Sales Order and Sales return document types.
    /// </summary>
    public override ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
    {
      // The filter is appended to the caller's own list, so that list still holds it after the
      // call. Calling FetchData again with the same list adds a second copy. A null filterBy
      // throws NullReferenceException on Add.
      FilterBy orderType = new FilterBy();
      orderType.Name = "DocumentTypeID";
      orderType.Operator = FilterOperator.Equal;
      // DocumentTypeID is compared with the strings "0" and "1". How Equal treats two values is
      // decided by the base filtering.
      orderType.Values = new object[] { "0", "1" };
      filterBy.Add(orderType);

      return base.FetchData(orderBy, filterBy);
    }

    #endregion Public Methods 

    #region Private Members

    public const string DATAVIEWNAME = "SalesOrdersDataView";

    /// <summary>
    /// Property names of SalesOrdersView. CustomerID and SOPOrderReturnID are also listed in
    /// _excludePrefix below.
    /// </summary>
    private static string[] _fields = new string[]{"DocumentNo",
                                            "DocumentDate",
                                            "DocumentStatus",
                                            "RequestedDeliveryDate",
                                            "RequiredDeliveryDate",
                                            "CustomerDocumentNumber",
                                            "CreatedBy",
                                            "DocumentNetValue", 
                                            "DocumentTaxValue", 
                                            "DocumentGrossValue", 
                                            "DocumentGrossIncSettValue",
                                            "CustomerID",
                                            "SOPOrderReturnID",
                                            "DocumentType"
    };

    /// <summary>
    /// Id columns added to the ExcludePrefix dictionary. Dictionary.Add throws if the base result
    /// already holds either one.
    /// </summary>
    private static string[] _excludePrefix = new string[] { 
                                             "SOPOrderReturnID",
                                             "CustomerID"
    };

    private const string _xmlFileName = "CalraVo.Services.DataViews.SalesOrdersDataView.FieldList.xml";
    private const string _customisationFileName = "CalraVo.Services.DataViews.SalesOrdersDataView.Customisations.xml";
    private ERPCollection<SalesOrdersView> _dataObject;

    #endregion Private Members
  }
}
