/*
 * Exposes customer memo rows as a named data view by filling in the PersistentView overrides: the
 * view name, the exposed field names, the field-list and customisation resource names, the
 * external prefix, the foreign key and an ERPCollection of CustomerMemosView. The collection is
 * built over a join from memos to customer accounts. The base class uses these members to run
 * queries and shape results. This class only returns constants and the collection it builds in its
 * constructor.
 */
using System;
using System.Collections.Generic;
using Sage.Common.Syndication.Json;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    public class CustomerMemosDataView : PersistentView
    {
        // Constant property that exposes external data view name    
        public const string DATAVIEWNAME = "CustomerMemosDataView";

        // Private constant property for the fields list file name
        private const string _xmlFileName = "CalraVo.Services.DataViews.CustomerMemosDataView.FieldList.xml";

        // Private constant for customisations filename
        private const string _customisationFileName = "CalraVo.Services.DataViews.CustomerMemosDataView.Customisations.xml";

        // Private array of names for better performance in searching exposed fields
        private static string[] _fields = new[] {
            CustomerMemosView.FIELD_SLCUSTOMERACCOUNTID, 
            CustomerMemosView.FIELD_MEMOTEXT,
            CustomerMemosView.FIELD_MEMOCREATEDBY,
            CustomerMemosView.FIELD_MEMOCREATEDDATETIME,
            CustomerMemosView.FIELD_MEMOISACTIVE
        };

        // The array of prefixsion undermapping
        private static string[] _excludePrefix = new[] { CustomerMemosView.FIELD_SLCUSTOMERACCOUNTID };

        // The metadata collection for this view
        private ERPCollection<CustomerMemosView> _dataObject;

        // contruct oObjectStore object
        public CustomerMemosDataView()
        {
            // The collection is built once here and returned by DataObject, so every query on this
            // instance reuses the same ERPCollection.
            List<Join> joins = new List<Join>();

            // One inner join pairs SLAccountMemo with SLCustomerAccount on SLCustomerAccountID,
            // the same two tables that CustomerMemosView's attributes read from.
            joins.Add(new Join("SLAccountMemo", "SLCustomerAccount", "SLCustomerAccountID", "SLCustomerAccountID") { Type = Sage.Common.Data.JoinType.Inner });
                                    
            _dataObject = new ERPCollection<CustomerMemosView>(joins);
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
            get { return CustomerMemosView.FIELD_SLCUSTOMERACCOUNTID; }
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
            get { return "S200SLMemo_"; }
        }

        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Starts from the base dictionary and adds SLCustomerAccountID with a null value,
                // placing that field among the names kept out of the S200SLMemo_ prefix.
                Dictionary<string, object> prefix = base.ExcludePrefix;
                foreach (var prefixValue in _excludePrefix)
                {
                    prefix.Add(prefixValue, null);
                }
                return prefix;
            }
        }

        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }
    }
}
