/*
 * Exposes SOPBackToBackView rows through a PersistentView whose collection is built from seven
 * joins in the constructor. From each POPOrderReturnLine the joins reach the POPOrderReturn
 * header, its PLSupplierAccount and that supplier's SYSCurrency. They also reach the linked
 * SOPOrderReturnLine, its SOPOrderReturn and that order's SLCustomerAccount. FetchData rewrites a
 * lower-case SOPOrderReturnID filter name to the exact column name before handing the query to the
 * base class.
 */
using System;
using System.Collections.Generic;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using Sage.Common.DataAccess;
using CalraVo.Services.DataViews.ObjectStoreViews;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews
{
    public class SOPBackToBackDataView
        : PersistentView
    {
        #region Constructor (s)
        public SOPBackToBackDataView()
        {
            // In each Join the first two arguments name tables and the last two name the columns
            // matched between them, e.g. POPOrderReturnLine.POPOrderReturnID to
            // POPOrderReturn.POPOrderReturnID.
            List<Join> joins = new List<Join>();
            Join join = new Join("POPOrderReturnLine", "POPOrderReturn", "POPOrderReturnID", "POPOrderReturnID");
            // A left join keeps a line even when the joined table has no match, e.g. a line with
            // no SOPOrderReturnLine still appears, without sales order or customer values.
            join.Type = JoinType.Left;
            joins.Add(join);

            Join supplierJoin = new Join("POPOrderReturn", "PLSupplierAccount", "SupplierID", "PLSupplierAccountID");
            supplierJoin.Type = JoinType.Left;
            joins.Add(supplierJoin);

            Join sopJoin = new Join("POPOrderReturnLine", "SOPOrderReturnLine", "POPOrderReturnLineID", "POPOrderReturnLineID");
            sopJoin.Type = JoinType.Left;
            joins.Add(sopJoin);

            Join sopReturnJoin = new Join("SOPOrderReturnLine", "SOPOrderReturn", "SOPOrderReturnID", "SOPOrderReturnID");
            sopReturnJoin.Type = JoinType.Left;
            joins.Add(sopReturnJoin);

            Join lineDateJoin = new Join("POPOrderReturnLine", "RequestedDeliveryDate", "POPOrderReturnID", "POPOrderReturnLineID");
            // The one inner join in this list, so a line appears only when this join finds a
            // match.
            lineDateJoin.Type = JoinType.Inner;
            joins.Add(lineDateJoin);

            Join lineCustomerJoin = new Join("SOPOrderReturn", "SLCustomerAccount", "CustomerID", "SLCustomerAccountID");
            lineCustomerJoin.Type = JoinType.Left;
            joins.Add(lineCustomerJoin);

            Join currencyJoin = new Join("PLSupplierAccount", "SYSCurrency", "SYSCurrencyID", "SYSCurrencyID");
            currencyJoin.Type = JoinType.Left;
            joins.Add(currencyJoin);

            // The joins are passed with the row type, so SOPBackToBackView's attributes can read
            // columns from each joined table.
            this._dataObject = new ERPCollection<SOPBackToBackView>(joins);
        }
        #endregion

        #region Overides
        #region FetchData

        public override ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            ERPDataList _list;
            try
            {
                // Logs the lists themselves, whose ToString gives the type name rather than the
                // filter or sort contents.
                Logger.GetLogger().Debug(string.Format("({0}, {1})", orderBy, filterBy));
                foreach (CalraVo.Services.Framework.FilterBy filterItem in filterBy)
                {
                    // Example: a filter named "soporderreturnid" becomes "SOPOrderReturnID". The
                    // comparison is case-sensitive against the lower-case form, so
                    // "SopOrderReturnId" passes through unchanged. The rename alters the caller's
                    // FilterBy objects.
                    if (filterItem.Name == this.ForeignID.ToLower())
                    {
                        filterItem.Name = this.ForeignID;
                    }
                }
                _list = base.FetchData(orderBy, filterBy);
            }
            finally
            {
                // Runs even when base.FetchData throws; the exception still propagates and the
                // return is not reached.
                Logger.GetLogger().Debug("Complete");
            }
            return _list;
        }
        #endregion
        #endregion

        #region Properties
        #region Name
        public override String Name {get { return DATAVIEWNAME; }}
        #endregion
        #region ForeignID
        public override String ForeignID { get { return "SOPOrderReturnID"; } }
        #endregion
        #region DataObject
        protected override IMetaDataObjectCollection DataObject { get { return this._dataObject; } }
        #endregion

        protected override String[] Fields { get { return _fields; } }
        protected override String XMLFileName { get { return _xmlFileName; } }

        #region ExternalPrefix
        public override string ExternalPrefix { get { return "s200sobb_"; } }
        #endregion

        #region ExcludePrefix
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Adds SOPOrderReturnID, the ForeignID column, to the base dictionary;
                // Dictionary.Add throws if that key is already present.
                Dictionary<string, object> baseExcludePrefix = base.ExcludePrefix;
                foreach (String exclude in _excludePrefix)
                {
                    baseExcludePrefix.Add(exclude, null);
                }
                return baseExcludePrefix;
            }
        }
        #endregion

        #region CustomisationFileName
        public override string CustomisationFileName { get { return _customisationFileName; } }
        #endregion

        #endregion

        #region Members
        public const String DATAVIEWNAME = "SOPBackToBackDataView";
        /// <summary>
        /// Both resource names use OrderBackToBackDataView rather than this class's name.
        /// </summary>
        private const String _xmlFileName = "CalraVo.Services.DataViews.OrderBackToBackDataView.FieldList.xml";
        private const String _customisationFileName = "CalraVo.Services.DataViews.OrderBackToBackDataView.Customisations.xml";

        private ERPCollection<SOPBackToBackView> _dataObject = null;
        /// <summary>
        /// Twelve entries, each the name of a SOPBackToBackView property.
        /// </summary>
        private static String[] _fields = {
                                      "SOPOrderReturnID",
                                      "CustomerAccountName",
                                      "CustomerAccountNumber",
                                      "PromisedDeliveryDate",
                                      "DocumentDate",
                                      "DocumentNo",
                                      "ItemCode",
                                      "LineQuantity",
                                      "UnitBuyingPrice",
                                      "LineTotalValue",
                                      "Symbol",
                                      "SupplierAccountName"
                                  };
        private static String[] _excludePrefix = { "SOPOrderReturnID" };
        #endregion
    }


}
