/*
 * Sets up the data view over posted customer transactions, together with their transaction type
 * and source module names. The constructor's two inner joins bring in SYSTraderTranType and
 * SYSModule, whose Name columns back two properties of CustomerTransactionsView. ApplySorts and
 * ApplyFilters override the base methods without calling them and write sorts and filters straight
 * into the collection's query; ApplyFilters also turns a Y or N HasOutstandingValue filter into a
 * comparison with zero on the computed outstanding amount. The view returns a non-empty external
 * prefix and exempts three fields through ExcludePrefix.
 */
using System;
using System.Collections.Generic;
using Sage.Common;
using Sage.Common.Communication;
using Sage.Common.Data;
using Sage.Common.Data.NHibernate;
using Sage.Common.DataAccess;
using Sage.Common.Metadata;
using Sage.Common.Metadata.Entities;
using Sage.Common.Query;
using Sage.Common.Query.Builders;
using Sage.Common.Query.Builders.Execution;
using Sage.Common.Services;
using Sage.Configuration;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using CalraVo.Services.DataViews.ObjectStoreViews;
using CalraVo.Services.DataViews.Utilities;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Log;
using FilterOperator = Sage.Common.Data.FilterOperator;

namespace CalraVo.Services.DataViews
{
    public class CustomerTransactionsDataView : PersistentView
    {
        //======================================================================
        // Constants
        //======================================================================
        public const string DATAVIEWNAME                = "CustomerTransactionsDataView";
        private const string _xmlFileName               = "CalraVo.Services.DataViews.CustomerTransactionsDataView.FieldList.xml";
        private const string _customisationFileName     = "CalraVo.Services.DataViews.CustomerTransactionsDataView.Customisations.xml";


        //======================================================================
        // Member Variables
        //======================================================================
        private static string[] _fields                           = new string[] { CustomerTransactionsView.FIELD_SLPOSTEDCUSTOMERTRAN, CustomerTransactionsView.FIELD_SLCUSTOMERACCOUNTID, CustomerTransactionsView.FIELD_SYSTRADERTRANTYPE, CustomerTransactionsView.FIELD_TRANSACTIONDATE, CustomerTransactionsView.FIELD_TRANSACTIONREFERENCE, CustomerTransactionsView.FIELD_GOODSVALUEINACCOUNTCURRENCY, CustomerTransactionsView.FIELD_TAXVALUE, CustomerTransactionsView.FIELD_DISCOUNT, CustomerTransactionsView.FIELD_DISCOUNTPERCENT, CustomerTransactionsView.FIELD_DAYSDISCOUNTVALID, CustomerTransactionsView.FIELD_ALLOCATEDVALUE, CustomerTransactionsView.FIELD_DUEDATE, CustomerTransactionsView.FIELD_POSTEDDATE, CustomerTransactionsView.FIELD_SOURCE, CustomerTransactionsView.FIELD_UNIQUEREFERENCE, CustomerTransactionsView.FIELD_HASOUTSTANDINGVALUE };
        /// <summary>
        /// The two key fields plus the computed HasOutstandingValue; ExcludePrefix adds each name
        /// as a key to the dictionary taken from the base.
        /// </summary>
        private static string[] _excludePrefix                   = new string[] { CustomerTransactionsView.FIELD_SLPOSTEDCUSTOMERTRAN, CustomerTransactionsView.FIELD_SLCUSTOMERACCOUNTID, CustomerTransactionsView.FIELD_HASOUTSTANDINGVALUE };
        private ERPCollection<CustomerTransactionsView> _dataObject;

        
        //======================================================================
        // Constructors
        //======================================================================
        public CustomerTransactionsDataView()
        {
            List<Join> joinCollection = new List<Join>();
            // Matches each transaction's SYSTraderTranTypeID to the type table so the
            // SYSTraderTranType property can read that table's Name column; being inner, a
            // transaction without a type row is left out.
            Join j1 = new Join("SLPostedCustomerTran", "SYSTraderTranType", "SYSTraderTranTypeID", "SYSTraderTranTypeID");
            j1.Type = JoinType.Inner; 
            joinCollection.Add(j1);
            // Here the transaction's Source column holds a SYSModuleID, and the module's Name
            // becomes the Source property; a transaction with no matching module is likewise
            // dropped by the inner join.
            Join j2 = new Join("SLPostedCustomerTran", "SYSModule", "Source", "SYSModuleID");
            j2.Type = JoinType.Inner; 
            joinCollection.Add(j2);
            _dataObject = new ERPCollection<CustomerTransactionsView>(joinCollection);
        } 


        //======================================================================
        // overrides
        //======================================================================
        protected override void ApplySorts(Sage.Common.DataAccess.ViewCollection collection, List<OrderBy> orderBy)
        {
            // Only a null list is rejected; an empty list simply adds no sorts.
            if (orderBy == null)
                throw new ArgumentNullException("orderBy");

            // Each entry becomes a Sort on its Name with the second argument always false, so
            // nothing else on an OrderBy entry is read; the cast throws InvalidCastException if
            // the collection is not a PersistentObjectCollection.
            foreach (OrderBy OrderByEntry in orderBy)
            {
                ((PersistentObjectCollection)collection).Query.Sorts.Add(new Sort(OrderByEntry.Name, false));
            }
        }

        protected override void ApplyFilters(Sage.Common.DataAccess.ViewCollection collection, List<FilterBy> filterBy)
        {
            // There is no null check here, so a null filterBy throws NullReferenceException at the
            // foreach; an empty list adds nothing.
            foreach(FilterBy FilterByEntry in filterBy)
            {
                string fieldName  = FilterByEntry.Name;
                string fieldValue = FilterByEntry.Value;

                // The field name is matched ignoring case, but the value must be exactly Y or N.
                // For example, goods 100, tax 20 and allocated 120 give 0, which the N filter (<=
                // 0) keeps and the Y filter (> 0) drops; any other value, lowercase y included,
                // adds no filter at all.
                if (fieldName.ToLower() == "hasoutstandingvalue")
                {
                    if (fieldValue == "Y")
                    {
                        ((PersistentObjectCollection)collection).Query.Filters.Add(new Filter(fieldName, FilterOperator.GreaterThan, Convert.ToDecimal(0)));
                    }
                    else if(fieldValue == "N")
                    {
                        ((PersistentObjectCollection)collection).Query.Filters.Add(new Filter(fieldName, FilterOperator.LessThanOrEqualTo, Convert.ToDecimal(0)));
                    }
                }
                else
                {
                    // The FILTER_INTFOREIGNID placeholder is swapped for this view's ForeignID, so
                    // the filter lands on SLCustomerAccountID.
                    if (fieldName == FILTER_INTFOREIGNID)
                        fieldName = ForeignID;

                    // Operators FilterHelper can map become a simple filter on the single string
                    // Value; of those it cannot map, only In and NotIn are handled, using the
                    // Values list, and any other such operator is skipped without error.
                    FilterOperator? filterOperatorType = FilterHelper.ConvertFilterType(FilterByEntry.Operator);
                    if (filterOperatorType.HasValue)
                        ((PersistentObjectCollection)collection).Query.Filters.Add(new Filter(fieldName, filterOperatorType.Value, fieldValue));
                    else 
                        if (FilterByEntry.Operator == Framework.FilterOperator.In || FilterByEntry.Operator == Framework.FilterOperator.NotIn)
                        { 
                            Sage.Common.Expressions.InOperator inOperatorType = Sage.Common.Expressions.InOperator.In;
                            if (FilterByEntry.Operator == Framework.FilterOperator.NotIn)
                                inOperatorType = Sage.Common.Expressions.InOperator.NotIn;

                            ((PersistentObjectCollection)collection).Query.Filters.Add(InFilter.CreateNew(fieldName, inOperatorType, FilterByEntry.Values));
                        }
                }
            }
        }

        public override string Name
        {
            get { return DATAVIEWNAME; }
        }
        
        public override string ForeignID
        {
            get { return CustomerTransactionsView.FIELD_SLCUSTOMERACCOUNTID; }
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
            // The only non-empty prefix among these data views; the three names in _excludePrefix
            // are exempted through ExcludePrefix below.
            get { return "S200slpt_"; }
        }

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Keys are added with Dictionary.Add, each with a null value, which throws
                // ArgumentException if the base dictionary already holds any of the three names.
                Dictionary<string, object> excludePrefix = base.ExcludePrefix;
                foreach (string exclude in _excludePrefix)
                    excludePrefix.Add(exclude, null);

                return excludePrefix;
            }
        }

        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }		
 
    }
}
