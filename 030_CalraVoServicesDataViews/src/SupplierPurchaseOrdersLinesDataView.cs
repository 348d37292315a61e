/*
 * Declares the purchase order lines for a supplier as a joined query rather than as code. The
 * constructor lists joins from the order line table to its standard item link, tax rate, line
 * type, stock item type and order header tables. It hands these joins to the ERPCollection that
 * DataObject exposes. The base PersistentView does the fetching, using the field list, ForeignID,
 * prefix and exclusion settings returned by the properties. Rows are tied to a supplier through
 * the SupplierID column.
 */
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;
using Sage.Utils.DataAccess;
using CalraVo.Services.DataViews.ObjectStoreViews;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    public class SupplierPurchaseOrdersLinesDataView : PersistentView
    {
        public const string DATAVIEWNAME = "SuppPurchaseOrdersLinesView";

        #region Data Members

        private const string _xmlFileName = "CalraVo.Services.DataViews.PurchaseOrderLinesDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.SupplierPurchaseOrderLinesDataView.Customisations.xml";
        /// <summary>
        /// Output columns, with both the display names and the IDs of the line type and stock item
        /// type, plus the key columns listed in _excludePrefix.
        /// </summary>
        private static string[] _fields = { 
            
				"DocumentNo",
				"PrintSequenceNumber",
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
                "LineTypeID",
				"StockItemType",
                "StockItemTypeID",
                "POPOrderReturnID",
                "POPOrderReturnLineID",
                "ItemID",
                "SupplierID"
            
        };
        /// <summary>
        /// Added by the ExcludePrefix property to the base dictionary.
        /// </summary>
        private static string[] _excludePrefix = { "ItemID", "SupplierID", "POPOrderReturnID", "POPOrderReturnLineID" };
        private ERPCollection<PurchaseOrderLinesView> _dataObject;

        #endregion

        #region Constructors
        /// <summary>
        /// The join list is built once per instance, and the collection keeps it for every fetch.
        /// </summary>
        public SupplierPurchaseOrdersLinesDataView()
        {
            List<Join> joins = new List<Join>();
          
            // Left join, so a line with no POPStandardItemLink row is still returned, with that
            // table's columns empty.
            Join standardItemJoin = new Join("POPOrderReturnLine", "POPStandardItemLink", "POPOrderReturnLineID", "POPOrderReturnLineID");
            standardItemJoin.Type = JoinType.LeftJoin;
            joins.Add(standardItemJoin);

            // The joins from here on are inner joins, so a line lacking a matching tax rate, line
            // type, stock item type or order header is dropped. The tax join matches the line's
            // TaxCodeID against SYSTaxRateID.
            Join taxRateJoin = new Join("POPOrderReturnLine", "SYSTaxRate", "TaxCodeID", "SYSTaxRateID");
            taxRateJoin.Type = JoinType.InnerJoin;
            joins.Add(taxRateJoin);

            Join itemTypeJoin = new Join("POPOrderReturnLine", "OrderReturnLineType", "LineTypeID", "OrderReturnLineTypeID");
            itemTypeJoin.Type = JoinType.InnerJoin;
            joins.Add(itemTypeJoin);

            Join stockTypeJoin = new Join("POPOrderReturnLine", "StockItemType", "StockItemTypeID", "StockItemTypeID");
            stockTypeJoin.Type = JoinType.InnerJoin;
            joins.Add(stockTypeJoin);

            // Joins each line to its order header by POPOrderReturnID.
            Join customerJoin = new Join("POPOrderReturnLine", "POPOrderReturn", "POPOrderReturnID", "POPOrderReturnID");
            customerJoin.Type = JoinType.InnerJoin;
            joins.Add(customerJoin);

            _dataObject = new ERPCollection<PurchaseOrderLinesView>(joins);

        }
        #endregion
        #region Properites
        public override string Name
        {
            get
            {
                return DATAVIEWNAME;
            }
        }


        /// <summary>
        /// The column that links these rows to a supplier record.
        /// </summary>
        public override string ForeignID
        {
            get
            {
                return "SupplierID";
            }
        }

        protected override IMetaDataObjectCollection DataObject
        {
            get
            {
                return _dataObject;
            }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get
            {
                return _xmlFileName;
            }
        }


        /// <summary>
        /// Prefix returned for this view's names.
        /// </summary>
        public override string ExternalPrefix
        {
            get { return "S200spool_"; }       
        }

        /// <summary>
        /// Builds on the base dictionary each time it is read. Add throws ArgumentException if the
        /// base already holds one of these keys.
        /// </summary>
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                Dictionary<string, object> exPrefix = base.ExcludePrefix;
                foreach (string s in _excludePrefix)
                    exPrefix.Add(s, null);
                return exPrefix;
            }
        }

        public override string CustomisationFileName
        {
            get
            {
                return _customisationFileName;
            }
        }
        #endregion

    }
}
