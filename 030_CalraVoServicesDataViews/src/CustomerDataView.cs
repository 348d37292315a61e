/*
 * Describes the customer account data view to the PersistentView base: a fixed name, a fixed
 * customer account field list, SLCustomerAccountID as foreign ID, an empty external prefix and the
 * names of its field-list and customisation XML files. Every override returns a constant or the
 * one collection built in the constructor, so instances differ only in that collection object.
 */
using Sage.ObjectStore;
using CalraVo.Services.Framework.Log;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
    public class CustomerDataView : PersistentView
    {
        //======================================================================
        // Constants
        //======================================================================
        public const string DATAVIEWNAME               = "CustomerDataView";
        private const string _xmlFileName              = "CalraVo.Services.DataViews.Customer.FieldList.xml";
        private const string _customisationFileName    = "CalraVo.Services.DataViews.Customer.Customisations.xml";

        //======================================================================
        // Member Variables
        //======================================================================
        private static string[] _fields                = new string[] {"SLCustomerAccountID", "CustomerAccountNumber", "CustomerAccountName", "CustomerAccountShortName", "AccountBalance", "CreditLimit", "AvailableCredit", "DefaultNominalAccountNumber", "DefaultNominalCostCentre", "DefaultNominalDepartment", "AccountIsOnHold", "AccountOpened", "DateOfLastTransaction", "ValueOfCurrentOrdersInSOP"};
        /// <summary>
        /// The single collection exposed through DataObject; only the constructor assigns it, once
        /// per instance.
        /// </summary>
        private ERPCollection<CustomerView> _dataObject               = null;

        //======================================================================
        // Constructors
        //======================================================================
        public CustomerDataView()
        {
            // Passing null where the other data views pass a list of joins means no join is set up
            // for this collection.
            _dataObject = new ERPCollection<CustomerView>(null);
        }


        //======================================================================
        // Base class overrides
        //======================================================================
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }
        
        public override string ForeignID
        {
            // A string literal rather than a view constant; it equals the first entry of the field
            // list above.
            get { return "SLCustomerAccountID"; }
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

        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }
    
        public override string ExternalPrefix
        {
            // Empty here, as in the memo view; among these data views only the transactions view
            // returns a non-empty prefix.
            get { return ""; }
        }
    }
}
