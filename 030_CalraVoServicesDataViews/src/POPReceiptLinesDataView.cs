/*
 * Defines a named data view over POP receipt/return lines. The constructor builds an ERPCollection
 * of POPReceiptLinesView rows with five left joins reaching the item link, stock item, warehouse
 * item, warehouse and order line. The overrides pass that collection, its field list, resource
 * names and prefixes to the PersistentView base. ForeignID names POPOrderReturnLineID as the
 * column that ties receipt lines to an order line.
 */
using System;
using System.Collections.Generic;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
    public class POPReceiptLinesDataView : PersistentView
    {
        public const string DATAVIEWNAME = "POPReceiptLinesDataView";

        /// <summary>
        /// The resource names use OrderReceiptLinesDataView rather than this class's name, so they
        /// must be matched exactly.
        /// </summary>
        private const string _xmlFileName = "CalraVo.Services.DataViews.OrderReceiptLinesDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.OrderReceiptLinesDataView.Customisations.xml";

        private static string[] _fields = new string[]{
                                    "POPReceiptReturnLineID",
                                    "POPOrderReturnLineID",
                                    "StockItemCode",
                                    "StockItemDescription",
                                    "ReceiptReturnDate",
                                    "ReceiptReturnQuantity",
                                    "Warehouse"
                                                         };

        private ERPCollection<POPReceiptLinesView> _dataObject;

        public POPReceiptLinesDataView()
        {
            // POPStandardItemLink is reached from the receipt line on POPOrderReturnLineID, and
            // two branches leave it. One goes to StockItem on ItemID; the other goes to
            // WarehouseItem on WarehouseItemID and on to Warehouse on WarehouseID. Each join
            // starts from the base table or a table joined earlier.
            List<Join> joins = new List<Join>();
            // Left joins throughout keep every receipt line, even where the item link, stock item,
            // warehouse or order line has no match.
            Join j = new Join("POPReceiptReturnLine", "POPStandardItemLink", "POPOrderReturnLineID", "POPOrderReturnLineID");
            j.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(j);
            Join stockItemJoin = new Join("POPStandardItemLink", "StockItem", "ItemID", "ItemID");
            stockItemJoin.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(stockItemJoin);
            Join warehouseItemJoin = new Join("POPStandardItemLink", "WarehouseItem", "WarehouseItemID", "WarehouseItemID");
            warehouseItemJoin.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(warehouseItemJoin);
            Join warehouseJoin = new Join("WarehouseItem", "Warehouse", "WarehouseID", "WarehouseID");
            warehouseJoin.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(warehouseJoin);
            // The order line is joined on the same POPOrderReturnLineID column that ForeignID
            // names.
            Join orderLineJoin = new Join("POPReceiptReturnLine", "POPOrderReturnLine", "POPOrderReturnLineID", "POPOrderReturnLineID");
            orderLineJoin.Type = Sage.Common.Data.JoinType.Left;
            joins.Add(orderLineJoin);
            _dataObject = new ERPCollection<POPReceiptLinesView>(joins);
        }

        public override string Name
        {
            get { return POPReceiptLinesDataView.DATAVIEWNAME; }
        }

        public override string ForeignID
        {
            get { return "POPOrderReturnLineID"; }
        }

        protected override Sage.ObjectStore.IMetaDataObjectCollection DataObject
        {
            get { return _dataObject; }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }
     
        #region IIntegrationDataObject Members

        public override string ExternalPrefix
        {
            get { return "S200porl_"; }
        }

        private static string[] _excludePrefix = new string[] { "POPReceiptReturnLineID", "POPOrderReturnLineID" };

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Base entries are kept, and the receipt line ID and order line ID are added with
                // null values. Add throws on a name the base already holds.
                Dictionary<string, object> dictionary = base.ExcludePrefix;
                foreach (string s in _excludePrefix)
                {
                    dictionary.Add(s, null);
                }
                return dictionary;
            }
        }

        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }
        #endregion

    }
}
