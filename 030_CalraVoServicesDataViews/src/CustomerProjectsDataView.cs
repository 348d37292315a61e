using System;
using System.Collections.Generic;
using Sage.Common.Syndication.Json;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;
using CalraVo.Services.Framework;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Read-only view of a customer's projects, one row per bill line. It joins the customer
    /// account through the contract and project item to the item's status, then to the bill line
    /// and its bill.
    /// </summary>
    public class CustomerProjectsDataView : PersistentView
    {
        // Constant property that exposes external data view name    
        public const string DATAVIEWNAME = "CustomerProjectsDataView";

        // Private constant property for the fields list file name
        private const string _xmlFileName = "CalraVo.Services.DataViews.CustomerProjectsDataView.FieldList.xml";

        // Private constant for customisations filename
        private const string _customisationFileName = "CalraVo.Services.DataViews.CustomerProjectsDataView.Customisations.xml";

        // Private array of names for better performance in searching exposed fields
        private static string[] _fields = new[] {
            CustomerProjectsView.FIELD_SLCUSTOMERACCOUNTID,
            CustomerProjectsView.FIELD_CUSTOMERACCOUNTNUMBER,
            CustomerProjectsView.FIELD_PROJECTTITLE,
            CustomerProjectsView.FIELD_PROJECTCODE,
            CustomerProjectsView.FIELD_PROJECTSTATUS,
            CustomerProjectsView.FIELD_DESCRIPTION,
            CustomerProjectsView.FIELD_PRICEQUOTED,
            CustomerProjectsView.FIELD_QUANTITY,
            CustomerProjectsView.FIELD_NETVALUEBILLED,
            CustomerProjectsView.FIELD_TAXVALUEBILLED,
            CustomerProjectsView.FIELD_TOTALVALUEBILLED,
            CustomerProjectsView.FIELD_QUANTITYBILLED,
            CustomerProjectsView.FIELD_BILLNUMBER
        };

        // The array of prefixsion undermapping
        private static string[] _excludePrefix = new[] { CustomerProjectsView.FIELD_SLCUSTOMERACCOUNTID };

        // The metadata collection for this view
        private ERPCollection<CustomerProjectsView> _dataObject;

        // contruct oObjectStore object
        public CustomerProjectsDataView()
        {
            // Every join is inner. A customer appears only with a contract whose project item has
            // a status and which has at least one bill line on a bill, so projects with nothing
            // billed yield no rows.
            List<Join> joins = new List<Join>();
            
            joins.Add(new Join("SLCustomerAccount", "BLContract", "SLCustomerAccountID", "SLCustomerID") { Type = Sage.Common.Data.JoinType.Inner });
            joins.Add(new Join("BLContract", "PCProjectItem", "PCProjectItemID", "PCProjectItemID") { Type = Sage.Common.Data.JoinType.Inner });
            joins.Add(new Join("PCProjectItem", "PCProjectItemStatus", "ProjectStatusID", "PCProjectItemStatusID") { Type = Sage.Common.Data.JoinType.Inner });
            // This join starts from BLBillLine, so each contract yields one row per bill line. A
            // contract billed three times gives three rows, each repeating the title, code, price
            // quoted and quantity.
            joins.Add(new Join("BLBillLine", "BLContract", "BLContractID", "BLContractID") { Type = Sage.Common.Data.JoinType.Inner });
            joins.Add(new Join("BLBillLine", "BLBill", "BLBillID", "BLBillID") { Type = Sage.Common.Data.JoinType.Inner });

            // The joins are fixed once here and reused by every FetchData call on this instance.
            _dataObject = new ERPCollection<CustomerProjectsView>(joins);
        }

        // The XML fields list file name
        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }

        // this will handle query processing and building the resulting data list
        public override ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            // Null arguments not allowed
            if (orderBy == null) throw new ArgumentNullException("orderBy");
            // Both checks run before the collection is touched, so a null argument leaves the view
            // unchanged.
            if (filterBy == null) throw new ArgumentNullException("filterBy"); 

            // Limits rows to project items whose PCProjectItemTypeID equals 0, on top of whatever
            // the caller asked for. The filter is appended to the caller's own list, so the caller
            // sees it afterwards. It must be added before ApplyFilters to reach the query.
            filterBy.Add(new FilterBy { Name = "PCProjectItemTypeID", Operator = FilterOperator.Equal, Value = "0" });
            // This will build the filters and apply to read custom views based on requst parameters
            ApplyFilters(_dataObject, filterBy);
                        
            // This will build the sorts and apply to read custom views based on requst parameters
            ApplySorts(_dataObject, orderBy);

            // Invoke the find
            _dataObject.Find();

            // Process the results
            return ProcessResults(Name, _dataObject, _fields);
        }

        public override string Name
        {
            get
            {
                return DATAVIEWNAME;
            }
        }

        /// <summary>
        /// Key the framework uses to tie these rows to a customer account.
        /// </summary>
        public override string ForeignID
        {
            get { return CustomerProjectsView.FIELD_SLCUSTOMERACCOUNTID; }
        }

        protected override IMetaDataObjectCollection DataObject
        {
            get { return _dataObject; }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }
  
        /// <summary>
        /// Prefix put in front of field names when they are exposed externally, except for the
        /// names listed in ExcludePrefix.
        /// </summary>
        public override string ExternalPrefix
        {
            get { return "S200slpv_"; }
        }

        /// <summary>
        /// Starts from the base exclusions and adds the account id so it keeps its own name.
        /// Dictionary.Add throws ArgumentException on a key already present, so the key must not
        /// already be in the dictionary the base returns.
        /// </summary>
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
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
