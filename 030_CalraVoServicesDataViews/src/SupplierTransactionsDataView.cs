/*
 * Lists a supplier's posted transactions from the posted supplier transaction table, joined to the
 * trader transaction type and module tables. It overrides ApplySorts and ApplyFilters to fill the
 * ViewCollection's query directly. Sorts are built from the requested column names alone. Filters
 * are translated one by one: a Y/N outstanding value filter, the foreign ID filter renamed to the
 * supplier account column, plain comparisons, and In/NotIn lists turned into InFilter expressions.
 * A filter that fits none of these forms adds nothing to the query.
 */
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.Common.Expressions;
using Sage.ObjectStore;
using Sage.Utils.DataAccess;
using Sage.Common.DataAccess;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    public class SupplierTransactionsDataView : PersistentView
    {
        public const string DATAVIEWNAME = "SupplierTransactionsDataView";
        #region Data Members

		private const string _xmlFileName = "CalraVo.Services.DataViews.SupplierTransactionsDataView.FieldList.xml";
		private const string _customisationFileName = "CalraVo.Services.DataViews.SupplierTransactionsDataView.Customisations.xml";
		/// <summary>
		/// Output columns, including the supplier key that filters use and the HasOutstandingValue
		/// flag handled specially in ApplyFilters.
		/// </summary>
		private static string[] _fields = { 
            
				"PLPostedSupplierTranID",
				"PLSupplierAccountID",
				"SYSTraderTranType",
				"TransactionDate",
				"TransactionReference",
				"GoodsValueInAccountCurrency",
				"TaxValue",
				"DiscountValue",
				"DiscountPercent",
				"DaysDiscountValid",
				"AllocatedValue",
				"DueDate",
				"PostedDate",
				"Source",
				"UniqueReference",
                "HasOutstandingValue"
		};
        /// <summary>
        /// Added by the ExcludePrefix property to the base dictionary.
        /// </summary>
        private static string[] _excludePrefix = { "PLPostedSupplierTranID", "PLSupplierAccountID", "HasOutstandingValue" };

        public SupplierTransactionsDataView()
        {
            List<Join> joins = new List<Join>();
            // Both joins are inner, so a transaction without a matching type or module row is not
            // listed. The module join matches the transaction's Source column to SYSModuleID.
            Join typeJoin = new Join("PLPostedSupplierTran", "SYSTraderTranType", "SYSTraderTranTypeID", "SYSTraderTranTypeID");
            typeJoin.Type = JoinType.InnerJoin;
            joins.Add(typeJoin);

            Join moduleJoin = new Join("PLPostedSupplierTran", "SYSModule", "Source", "SYSModuleID");
            moduleJoin.Type = JoinType.InnerJoin;
            joins.Add(moduleJoin);
            
            _dataObject = new ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SupplierTransactionsView>(joins);
        }

		/// <summary>
		/// Created in the constructor with the two joins and returned by DataObject.
		/// </summary>
		private ERPCollection<CalraVo.Services.DataViews.ObjectStoreViews.SupplierTransactionsView> _dataObject;
        #endregion

        #region Overrides
        protected override void ApplySorts(ViewCollection collection, List<OrderBy> orderBy)
        {
            //order by *has* to be done client side for the Suppliers transactions 
            //as the VPN transaction table is not sorted by TransactionDate by default.
            //For this reason we don't pass the orderBy to the base.ApplySorts
            foreach (OrderBy sort in orderBy)
            {
                // Only the column name is taken from each OrderBy. Every sort gets false as its
                // direction argument, so a requested direction is not carried over. Sorts are
                // added in the order given.
                collection.Query.Sorts.Add(new Sort(sort.Name, false));
            }
        }

        protected override void ApplyFilters(ViewCollection collection, List<FilterBy> filterBy)
        {
            foreach (FilterBy filter in filterBy)
            {
                // The name may be replaced below for the foreign ID filter. The value is the
                // single string value; In and NotIn use filter.Values instead.
                string name = filter.Name;
                string value = filter.Value;

                //"Only show Transactions with Outstanding value"
                if (name.ToLower() == "hasoutstandingvalue")
                {
                    // The name is matched case-insensitively. Y keeps rows whose
                    // HasOutstandingValue is not zero, N keeps rows where it is zero, and any
                    // other value adds no filter. The comparison is against decimal 0.
                    if (value == "Y")
                        collection.Query.Filters.Add(new Filter(name, Sage.Common.Data.FilterOperator.NotEqual, System.Convert.ToDecimal(0)));
                    else if (value == "N")
                        collection.Query.Filters.Add(new Filter(name, Sage.Common.Data.FilterOperator.Equals, System.Convert.ToDecimal(0)));
                    // Skips the generic handling for this field whatever its value, so an operator
                    // sent with it is ignored.
                    continue;
                }

                // Renames the generic foreign ID filter to PLSupplierAccountID so that it filters
                // this table's supplier column.
                if (name == FILTER_INTFOREIGNID)
                {
                    name = ForeignID;
                }

                // A non-null result means the operator maps to a plain comparison, and the value
                // is passed on as the raw string.
                Sage.Common.Data.FilterOperator? filterOp = Utilities.FilterHelper.ConvertFilterType(filter.Operator);
                if (filterOp != null)
                {
                    collection.Query.Filters.Add(new Filter(name, filterOp.Value, value));
                }
                else if (filter.Operator == CalraVo.Services.Framework.FilterOperator.In || filter.Operator == CalraVo.Services.Framework.FilterOperator.NotIn)
                {
                    //Special case filter because the service can't know about InFilters as they construct an expression tree.
                    Sage.Common.Expressions.InOperator inOperator = Sage.Common.Expressions.InOperator.In;
                    // NotIn only flips the operator. Both cases take the list from filter.Values.
                    // An operator with no mapping that is neither In nor NotIn adds no filter.
                    if (filter.Operator == CalraVo.Services.Framework.FilterOperator.NotIn)
                        inOperator = Sage.Common.Expressions.InOperator.NotIn;
                    collection.Query.Filters.Add(InFilter.CreateNew(name, inOperator, filter.Values));                        
                }
            }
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
        /// The column that the foreign ID filter is renamed to in ApplyFilters.
        /// </summary>
        public override string ForeignID
        {
            get
            {
                return "PLSupplierAccountID";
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
            get { return "S200plpt_"; }       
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
