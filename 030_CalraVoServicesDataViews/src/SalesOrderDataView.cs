/*
 * Serves sales order headers as the data view SalesOrderDataView. The constructor builds one
 * ERPCollection of SalesOrdersView with two inner joins, and the inherited FetchData filters,
 * sorts and reads it, copying the fields in _fields into each result row. The overrides supply the
 * schema and customisation resource names, the external prefix and the fields exempt from it.
 * FetchData adds a document-type filter before every fetch.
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
    public class SalesOrderDataView : PersistentView
    {
        public const string DATAVIEWNAME = "SalesOrderDataView";

        /// <summary>
        /// Each result row receives these fields in this order. Each name is looked up on the
        /// fetched object, and a failed lookup makes ProcessResults throw.
        /// </summary>
        private static string[] _fields = { "DocumentNo", "DocumentDate", "DocumentStatus", "RequestedDeliveryDate", "RequiredDeliveryDate", "CustomerDocumentNumber"
                                              , "CreatedBy", "DocumentNetValue", "DocumentTaxValue", "DocumentGrossValue", "DocumentGrossIncSettValue", "CustomerID", "SOPOrderReturnID"
                                              ,"DocumentType"};
        private const string _xmlFileName = "CalraVo.Services.DataViews.SalesOrdersDataView.FieldList.xml";
        private ERPCollection<SalesOrdersView> _dataObject;
        private static string[] _excludePrefix = { "SOPOrderReturnID", "CustomerID" };
        private const string _customisationFileName = "CalraVo.Services.DataViews.SalesOrderDataView.Customisations.xml";

        public SalesOrderDataView()
        {
            List<Join> joins = new List<Join>();
            // Inner joins keep only orders whose status id and type id match a row in
            // DocumentStatus and SOPOrderReturnType.
            Join j1 = new Join("SOPOrderReturn", "DocumentStatus", "DocumentStatusID", "DocumentStatusID");
            j1.Type = JoinType.Inner;
            joins.Add(j1);

            Join j2 = new Join("SOPOrderReturn", "SOPOrderReturnType", "DocumentTypeID", "SOPOrderReturnTypeID");
            j2.Type = JoinType.Inner;
            joins.Add(j2);

            // The collection is built once per instance and returned by DataObject for every
            // fetch.
            _dataObject = new ERPCollection<SalesOrdersView>(joins);
        }

        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        public override string ForeignID
        {
            get { return "soporderreturnid"; }
        }

        protected override void ApplyFilters(Sage.Common.DataAccess.ViewCollection collection, List<FilterBy> filterBy)
        {
            //This is a bit hacky but it looks up the correct id to use based on the DataView (therefore Foreign Addon)
            foreach (FilterBy filter in filterBy)
            {
                string name = filter.Name;

                // ForeignID here returns this same lowercase string, so a matching filter keeps
                // its name. The base class separately maps intforeignid to it.
                if (name == "soporderreturnid")
                {
                    filter.Name = this.ForeignID;
                }
            }
            base.ApplyFilters(collection, filterBy);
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
            get { return "s200sooh_"; }
        }

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // The base returns a new dictionary on each read, so adding these two names cannot
                // collide with an earlier call.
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

        public override ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            //we are only interested in sales orders, not returns
            FilterBy returnsFilter = new FilterBy();
            returnsFilter.Name = "DocumentTypeID";
            returnsFilter.Operator = Framework.FilterOperator.In;
            returnsFilter.Values = new object[] { "0", "1" };
            // The filter is appended to the caller's own list, which still holds it after the
            // call. The values go to an In filter as the strings "0" and "1".
            filterBy.Add(returnsFilter);

            return base.FetchData(orderBy, filterBy);
        }
    }
}
