/*
 * Serves serial-numbered despatch details as the data view SOPDispSerialNumberDataView. The
 * constructor joins eight tables into one ERPCollection of SalesOrderDispatchedSerialNumbersView,
 * and the inherited FetchData filters and reads it, copying the eight fields in _fields into each
 * result. Filters named soporderreturnid are renamed to the mixed-case ForeignID before the base
 * filter logic runs, and all sorts are discarded.
 */
using System;
using System.Collections.Generic;
using Sage.Common.DataAccess;
using CalraVo.Services.DataViews.ObjectStoreViews;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews
{
    public class SalesOrderDispatchedSerialNumbersDataView : PersistentView
    {
        public const string DATAVIEWNAME = "SOPDispSerialNumberDataView";

        /// <summary>
        /// Same names as the view's FIELD_ constants, in the order each result row receives them.
        /// </summary>
        private static string[] _fields = { "DespatchNoteNumber", "DespatchDate", "DespatchQty", "IdentificationNo", "ItemCode", "ItemName", "SOPOrderReturnID", "DocumentNumber" };
        private const string _xmlFileName = "CalraVo.Services.DataViews.SalesOrderDispatchedSerialNumberDataView.FieldList.xml";
        private ERPCollection<SalesOrderDispatchedSerialNumbersView> _dataObject;
        private static string[] _excludePrefix = { "SOPOrderReturnID", "DocumentNumber" };
        private const string _customisationFileName = "CalraVo.Services.DataViews.SalesOrderDispatchedSerialNumberDataView.Customisations.xml";

        public SalesOrderDispatchedSerialNumbersDataView()
        {
            List<Join> joins = new List<Join>();
            // The inner joins link each traceable despatch line to its despatch line and despatch
            // header, to its traceable item, through its bin item to the stock item, and through
            // the order line to the order header. A row missing any link is left out.
            Join j1 = new Join("TraceSOPDespRcptLine", "SOPDespatchReceiptLine", "SOPDespatchReceiptLineID", "SOPDespatchReceiptLineID");
            j1.Type = JoinType.Inner;
            joins.Add(j1);

            Join j2 = new Join("SOPDespatchReceiptLine", "SOPDespatchReceipt", "SOPDespatchReceiptID", "SOPDespatchReceiptID");
            j2.Type = JoinType.Inner;
            joins.Add(j2);

            Join j3 = new Join("TraceSOPDespRcptLine", "TraceableBinItem", "TraceableBinItemID", "TraceableBinItemID");
            j3.Type = JoinType.Inner;
            joins.Add(j3);

            Join j4 = new Join("TraceableBinItem", "TraceableItem", "TraceableItemID", "TraceableItemID");
            j4.Type = JoinType.Inner;
            joins.Add(j4);

            Join j5 = new Join("TraceableBinItem", "BinItem", "BinItemID", "BinItemID");
            j5.Type = JoinType.Inner;
            joins.Add(j5);

            Join j6 = new Join("BinItem", "StockItem", "ItemID", "ItemID");
            j6.Type = JoinType.Inner;
            joins.Add(j6);

            Join j7 = new Join("SOPOrderReturnLine", "SOPDespatchReceiptLine", "SOPOrderReturnLineID", "SOPOrderReturnLineID");
            j7.Type = JoinType.Inner;
            joins.Add(j7);

            Join j8 = new Join("SOPOrderReturn", "SOPOrderReturnLine", "SOPOrderReturnID", "SOPOrderReturnID");
            j8.Type = JoinType.Inner;
            joins.Add(j8);

            _dataObject = new ERPCollection<SalesOrderDispatchedSerialNumbersView>(joins);
        }

        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        public override string ForeignID
        {
            get { return "SOPOrderReturnID"; }
        }

        protected override void ApplyFilters(Sage.Common.DataAccess.ViewCollection collection, List<FilterBy> filterBy)
        {
            //This is a bit hacky but it looks up the correct id to use based on the DataView (therefore Foreign Addon)
            foreach (FilterBy filter in filterBy)
            {
                string name = filter.Name;

                // The test is an exact, case-sensitive match, so "soporderreturnid" becomes
                // "SOPOrderReturnID" but other spellings pass through unchanged. For example, a
                // filter soporderreturnid with value "42" reaches the base as SOPOrderReturnID
                // "42". The base also maps intforeignid to the same name.
                if (name == "soporderreturnid")
                {
                    filter.Name = this.ForeignID;
                }
            }
            base.ApplyFilters(collection, filterBy);
        }

        protected override void ApplySorts(Sage.Common.DataAccess.ViewCollection collection, List<OrderBy> orderBy)
        {
            //it doesnt make sense to be sorting by item code, so just ignore any sorts
            orderBy.Clear();
        }

        protected override IMetaDataObjectCollection DataObject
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

        public override string ExternalPrefix
        {
            get { return "S200sods_"; }
        }

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Two names are exempt from the prefix. The base builds a fresh case-insensitive
                // dictionary each time, so these adds cannot clash across calls.
                Dictionary<string, object> prefix = base.ExcludePrefix;

                foreach (string exclude in _excludePrefix)
                {
                    prefix.Add(exclude, null);
                }

                return prefix;
            }
        }

        public override string CustomisationFileName
        {
            get
            {
                return _customisationFileName;
            }
        }
    }
}
