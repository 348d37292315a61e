/*
 * Builds the purchase order line data view. Its constructor joins POPOrderReturnLine to the item
 * link, tax rate, line type, stock item type and order header tables, then wraps those joins in an
 * ERPCollection of PurchaseOrderLinesView, which serves as DataObject. The PersistentView base
 * gets the field list, the definition and customisation file names, the external prefix and the
 * prefix exclusions from the overrides here. Related lines are looked up by POPOrderReturnID.
 * Before the base applies filters, a filter with the lower-case form of that name is renamed.
 */
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.ObjectStore;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Summary description for PurchaseOrderLinesDataView.
    /// </summary>
    public class PurchaseOrderLinesDataView : PersistentView
    {
        #region Constants
        /// <summary>
        /// Returned by Name.
        /// </summary>
        public const string DATAVIEWNAME = "PurchaseOrderLinesDataView";
        const string _xmlFileName = "CalraVo.Services.DataViews.PurchaseOrderLinesDataView.FieldList.xml";
        const string _customisationFileName = "CalraVo.Services.DataViews.PurchaseOrderLinesDataView.Customisations.xml";
        #endregion

        #region Fields
        ERPCollection<ObjectStoreViews.PurchaseOrderLinesView> _dataObject;
        #endregion

        #region Members
        #region Constructor
        /// <summary>
        /// Sets up the joins used to retrieve the data.
        /// </summary>
        public PurchaseOrderLinesDataView()
        {
            // Each instance builds its own join list. Every join has POPOrderReturnLine as its
            // first table, so the line row is the root that the other tables attach to.
            List<Join> list = new List<Join>();
            // This is the only join typed RightInclusive, and it matches on POPOrderReturnLineID
            // in both tables; the other four joins are Left.
            Join join = new Join("POPOrderReturnLine", "POPStandardItemLink", "POPOrderReturnLineID", "POPOrderReturnLineID");
            join.Type = JoinType.RightInclusive;
            list.Add( join );
            // Finds the tax rate by matching the line's TaxCodeID to SYSTaxRateID.
            join = new Join("POPOrderReturnLine", "SYSTaxRate", "TaxCodeID", "SYSTaxRateID");
            join.Type = JoinType.Left;
            list.Add( join );
            join = new Join("POPOrderReturnLine", "OrderReturnLineType", "LineTypeID", "OrderReturnLineTypeID");
            join.Type = JoinType.Left;
            list.Add( join );
            join = new Join("POPOrderReturnLine", "StockItemType", "StockItemTypeID", "StockItemTypeID");
            join.Type = JoinType.Left;
            list.Add( join );
            // The header join matches on the same POPOrderReturnID that ForeignID names.
            join = new Join("POPOrderReturnLine", "POPOrderReturn", "POPOrderReturnID", "POPOrderReturnID");
            join.Type = JoinType.Left;
            list.Add( join );

            // The list is not kept in a field, so any change to the joins has to be made before
            // this line hands the list to the collection.
            _dataObject = new ERPCollection<ObjectStoreViews.PurchaseOrderLinesView>(list);
        }
        #endregion

        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        /// <summary>
        /// POPOrderReturnID is also in _fields and in _excludePrefix, so the lookup key is
        /// retrieved and keeps its bare name externally.
        /// </summary>
        public override string ForeignID { get { return "POPOrderReturnID"; } }

        /// <summary>
        /// Derived classes should override this method if they have specific filters
        /// </summary>
        /// <param name="collection"></param>
        protected override void ApplyFilters(ViewCollection collection, List<FilterBy> filterBy)
        {
            // lowerName holds the filter name as given and the test is an exact string match. For
            // example, "poporderreturnid" becomes "POPOrderReturnID", while "PopOrderReturnId"
            // passes through unchanged.
            string lowerName;
            foreach (FilterBy filter in filterBy)
            {
                lowerName = filter.Name;
                if (lowerName == "poporderreturnid")
                {
                    // Changes the caller's FilterBy object in place, so the caller's list shows
                    // the new name after the call returns.
                    filter.Name = this.ForeignID;
                }
            }
            // The base runs after the loop, so it only sees the renamed filters.
            base.ApplyFilters(collection, filterBy);
        }

        /// <summary>
        /// Object used to retrieve data.
        /// </summary>
        protected override IMetaDataObjectCollection DataObject
        {
            // The same collection built in the constructor is returned on every call.
            get {return _dataObject;}
        }

        /// <summary>
        /// Array of field names used to retrieve data.
        /// </summary>
        protected override string[] Fields
        {
            get { return _fields;}
        }
        /// <summary>
        /// The array is static and shared by all instances. Besides display columns it carries the
        /// ids LineTypeID, StockItemTypeID, POPOrderReturnID, ItemID and SupplierID.
        /// </summary>
        private static string[] _fields = new string[]  { "PrintSequenceNumber", 
                                                          "ItemCode", 
                                                          "ItemDescription",
                                                          "LineQuantity",
                                                          "UnitBuyingPrice",
                                                          "UnitDiscountPercent",
                                                          "LineTaxValue",
                                                          "TaxRate",
                                                          "ReceiptReturnQuantity",
                                                          "LineTotalValue",
                                                          "LineType",
                                                          "StockItemType",
                                                          "LineTypeID", 
                                                          "StockItemTypeID", 
                                                          "POPOrderReturnID",
                                                          "ItemID",
                                                          "SupplierID",
                                                          "DocumentNo",
                                                          "SupplierDocumentNo"
                                                         };

        ///<summary>
        /// Name of file containing field definitions.
        ///</summary>
        protected override string XMLFileName
        {
            // Returns the field definition file name.
            get { return _xmlFileName; }
        }

        /// <summary>
        /// Prefix to add to external fields.
        /// </summary>
        /// <remarks>WARNING: Do not change this prefix or existing screen layouts will fail.</remarks>
        public override string ExternalPrefix
        {
            // Every external field not listed in ExcludePrefix gets this prefix. For example,
            // LineQuantity is prefixed with S200pool_, while SupplierID is not.
            get { return "S200pool_"; }
        }

        /// <summary>
        /// List of external fields to exclude the prefix.
        /// </summary>
        /// <remarks>WARNING: Do not remove any fields except AccountID from exclusion or existing screen layouts will fail.</remarks>
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Starts from the base exclusions and adds this view's keys. Dictionary.Add throws
                // ArgumentException if a key is already present, so these names must not repeat
                // any of the base's keys.
                Dictionary<string, object> result = base.ExcludePrefix;
                foreach (string key in _excludePrefix)
                {
                    // Values are stored as null; only the keys matter.
                    result.Add(key, null);
                }
                return result;
            }
        }
        /// <summary>
        /// The two keys excluded here; POPOrderReturnID is the ForeignID.
        /// </summary>
        private static string[] _excludePrefix = new string[]  { "POPOrderReturnID",
                                                                 "SupplierID"
                                                            };


        ///<summary>
        /// Name of file containing customisations.
        ///</summary>
        public override string CustomisationFileName
        {
            // Follows the same CalraVo.Services.DataViews.PurchaseOrderLinesDataView naming as the
            // field list file.
            get { return _customisationFileName; }
        }
        #endregion
    }
}
