/*
 * Sets up the data view for memos attached to posted customer transactions. Its collection reads
 * SLTranMemo rows inner-joined to SLPostedCustomerTran on SLPostedCustomerTranID, which is how the
 * account ID, transaction reference and unique reference number of CustomerTranMemosView reach
 * each memo row. The remaining overrides hand the PersistentView base a fixed name, field list,
 * XML file names, an empty external prefix and the customer account ID as foreign key, while
 * ExcludePrefix extends the base dictionary with the two key fields.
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
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Log;

namespace CalraVo.Services.DataViews
{
    public class CustomerTranMemosDataView : PersistentView
    {
        //======================================================================
        // Constants
        //======================================================================
        public const string DATAVIEWNAME                = "CustomerTranMemosDataView";
        private const string _xmlFileName               = "CalraVo.Services.DataViews.CustomerTranMemosDataView.FieldList.xml";
        private const string _customisationFileName     = "CalraVo.Services.DataViews.CustomerTranMemosDataView.Customisations.xml";


        //======================================================================
        // Member Variables
        //======================================================================
        private static string[] _fields                     = new string[] { "SLPostedCustomerTranID", "SLCustomerAccountID", "TransactionReference", "UniqueReferenceNumber", "MemoText", "MemoCreatedBy", "MemoCreatedDateTime", "MemoIsActive" };
        /// <summary>
        /// Both entries come from CustomerTranMemosView constants, so they stay equal to the
        /// property names that view declares; ExcludePrefix adds each one as a key.
        /// </summary>
        private static string[] _excludePrefix              = new string[] { CustomerTranMemosView.FIELD_SLCUSTOMERACCOUNTID, CustomerTranMemosView.FIELD_SLPOSTEDCUSTOMERTRANID };
        private ERPCollection<CustomerTranMemosView> _dataObject;

        //======================================================================
        // Constructors
        //======================================================================
        
        public CustomerTranMemosDataView()
        {
            List<Join> joinCollection = new List<Join>();

            // Links each SLTranMemo row to its SLPostedCustomerTran row through the
            // SLPostedCustomerTranID column both tables carry.
            Join j1 = new Join("SLTranMemo", "SLPostedCustomerTran", "SLPostedCustomerTranID", "SLPostedCustomerTranID");
            // Being an inner join, a memo with no matching posted transaction row produces no
            // result row.
            j1.Type = JoinType.Inner; 
            joinCollection.Add(j1);
            
            _dataObject = new ERPCollection<CustomerTranMemosView>(joinCollection); 
        } 

        //======================================================================
        // Public Override Member Variables
        //======================================================================
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }
        
        public override string ForeignID
        {
            // Resolves to SLCustomerAccountID, which CustomerTranMemosView maps from the joined
            // SLPostedCustomerTran table, not from SLTranMemo itself.
            get { return CustomerTranMemosView.FIELD_SLCUSTOMERACCOUNTID; }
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
            get { return ""; }
        }

        //acssociated with the dataform-populater. SLCustomerAccountID and SLPostedCustomerTranID will be populated explicitly. 
        //No need to overwrite it from transientSLTranMemo table 
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Keys are added with Dictionary.Add, each with a null value, which throws
                // ArgumentException if the dictionary from the base already holds either name.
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
