using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using FilterOperator = CalraVo.Services.Framework.FilterOperator;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Lists sales order lines for a customer, keyed by CustomerID. FetchData always limits the
    /// results to DocumentTypeID values 0 and 1.
    /// </summary>
    public class CustomerSalesOrdersLinesDataView : PersistentView
    {
        #region Constants
        /// <summary>
        /// DATAVIEWNAME ends in "View", not "DataView", and _xmlFileName points at the
        /// SalesOrderLinesDataView field list, not one named after this class. Both strings are
        /// looked up by name, so renaming them breaks the lookups.
        /// </summary>
        public const string DATAVIEWNAME = "CustomerSalesOrdersLinesView";
        const string _xmlFileName = "CalraVo.Services.DataViews.SalesOrderLinesDataView.FieldList.xml";
        const string _customisationFileName = "CalraVo.Services.DataViews.CustomerSalesOrderLinesDataView.Customisations.xml";
        #endregion

        #region Fields
        ERPCollection<ObjectStoreViews.SalesOrderLinesView> _dataObject;
        #endregion

        #region Members
        #region Constructor
        /// <summary>
        /// Sets up the joins used to retrieve the data.
        /// </summary>
        public CustomerSalesOrdersLinesDataView()
        {
            List<Join> list = new List<Join>();
            // RightInclusive on the item link table, as in the purchase order view. The joins that
            // follow are left joins.
            Join join = new Join("SOPOrderReturnLine", "SOPStandardItemLink", "SOPOrderReturnLineID", "SOPOrderReturnLineID");
            join.Type = JoinType.RightInclusive;
            list.Add(join);
            join = new Join("SOPOrderReturnLine", "SYSTaxRate", "TaxCodeID", "SYSTaxRateID");
            join.Type = JoinType.Left;
            list.Add(join);
            join = new Join("SOPOrderReturnLine", "OrderReturnLineType", "LineTypeID", "OrderReturnLineTypeID");
            join.Type = JoinType.Left;
            list.Add(join);
            join = new Join("SOPOrderReturnLine", "StockItemType", "StockItemTypeID", "StockItemTypeID");
            join.Type = JoinType.Left;
            list.Add(join);
            join = new Join("SOPOrderReturnLine", "SOPOrderReturn", "SOPOrderReturnID", "SOPOrderReturnID");
            join.Type = JoinType.Left;
            list.Add(join);
            // The header's CustomerID is joined to the account and also to the customer location
            // table, both on SLCustomerAccountID. This supplies CustomerAccountName and PostCode.
            join = new Join("SOPOrderReturn", "SLCustomerAccount", "CustomerID", "SLCustomerAccountID");
            join.Type = JoinType.Left;
            list.Add(join);
            // If a customer has more than one location row matching the key, each order line can
            // appear once per location.
            join = new Join("SOPOrderReturn", "SLCustomerLocation", "CustomerID", "SLCustomerAccountID");
            join.Type = JoinType.Left;
            list.Add(join);
            _dataObject = new ERPCollection<ObjectStoreViews.SalesOrderLinesView>(list);
        }
        #endregion

        /// <summary>
        /// Name of Data View.
        /// </summary>
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        /// <summary>
        /// Gets the name of the field that is used to lookup the related records
        /// </summary>
        public override string ForeignID { get { return "CustomerID";} }
        #endregion

        #region Properties

        /// <summary>
        /// Object used to retrieve data.
        /// </summary>
        protected override IMetaDataObjectCollection DataObject
        {
            get { return _dataObject; }
        }

        /// <summary>
        /// Array of field names used to retrieve data.
        /// </summary>
        protected override string[] Fields
        {
            get { return _fields; }
        }
        /// <summary>
        /// Every name must exist in the FieldList.xml definition file. DocumentTypeID must stay in
        /// this list because FetchData filters on it.
        /// </summary>
        private static string[] _fields = new string[]  { "PrintSequenceNumber", 
                                                          "ItemCode", 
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
                                                          "LineTypeID",
                                                          "StockItemType",
                                                          "StockItemTypeID",
                                                          "SOPOrderReturnID",
                                                          "SOPOrderReturnLineID", 
                                                          "ItemID", 
                                                          "CustomerID",
                                                          "CustomerDocumentNo",
                                                          "DocumentNo",
                                                          "PostCode",
                                                          "CustomerAccountName",
                                                          "DocumentTypeID"
                                                         };

        ///<summary>
        /// Name of file containing field definitions.
        ///</summary>
        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }

        /// <summary>
        /// Prefix to add to external fields.
        /// </summary>
        /// <remarks>WARNING: Do not change this prefix or existing screen layouts will fail.</remarks>
        public override string ExternalPrefix
        {
            get { return "S200csool_"; }
        }

        /// <summary>
        /// List of external fields to exclude the prefix.
        /// </summary>
        /// <remarks>WARNING: Do not remove any fields except AccountID from exclusion or existing screen layouts will fail.</remarks>
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Dictionary.Add throws if any of these four names is already in the base
                // dictionary.
                Dictionary<string, object> result = base.ExcludePrefix;
                foreach (string key in _excludePrefix)
                {
                    result.Add(key, null);
                }
                return result;
            }
        }
        /// <summary>
        /// These IDs keep their plain names without the S200csool_ prefix. CustomerID, the
        /// ForeignID, is one of them.
        /// </summary>
        private static string[] _excludePrefix = new string[]  { "ItemID", 
                                                                   "CustomerID",
                                                                   "SOPOrderReturnID",
                                                                   "SOPOrderReturnLineID"
                                                                };

        ///<summary>
        /// Name of file containing customisations.
        ///</summary>
        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }


        /// <summary>
        /// Fetches the data into an ERPData list based on the filtering and sorting parameteres provided
        /// </summary>
        /// <param name="orderBy">List of Field name and direction to order the results</param>
        /// <param name="filterBy">List of filter names and values. The names map directly to the external names on the form</param>
        /// <returns>ERPData List</returns>
        public override ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            // The DocumentTypeID filter is always appended to the list passed in, on every call.
            FilterBy filter = new FilterBy();
            filter.Name = "DocumentTypeID";
            filter.Operator = FilterOperator.OneOf;
            // The values are given as strings, not numbers.
            filter.Values = new object[] {"0", "1"};
            // The caller's list is changed in place. Reusing the same list for another call adds a
            // second, duplicate DocumentTypeID filter, and a null filterBy throws here.
            filterBy.Add(filter);
            return base.FetchData(orderBy, filterBy);
        }

        #endregion
    }
}
