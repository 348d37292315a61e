using System;
using Sage.Common.Logging;
using System.Collections.Generic;
using System.Data;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using Sage.Common.Api.BusinessEntities;
using CalraVo.Services.DataViews.ObjectStoreViews;
using FilterOperator = CalraVo.Services.Framework.FilterOperator;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// DataView that represents the entries in the ProductsPurchased view
    /// </summary>
    public class ProductsPurchased: PersistentView
    {

        #region Constants
        // Schema XML file
        private const string _xmlFileName = "CalraVo.Services.DataViews.ProductsPurchasedDataView.FieldList.xml";
        /// <summary>
        /// This is the embedded resource name returned by CustomisationFileName.
        /// </summary>
        private const string _customisationFileName = "CalraVo.Services.DataViews.ProductsPurchasedDataView.Customisations.xml";
        public const string DATAVIEWNAME = "ProductsPurchasedView";
        /// <summary>
        /// Fields returns this array and FetchData passes it to ProcessResults, so these names
        /// decide what each result row carries.
        /// </summary>
        private static string[] _fields = new string[] { 
            "CustomerAccountID", 
            "CustomerAccountNumber", 
            "TransactionHistoryID", 
            "TransactionTypeID", 
            "TransactionDate", 
            "Quantity", 
            "Code", 
            "Name", 
            "IssueValue", 
            "PostedDate",
            "SourceAreaReference", 
            "StockItemID", 
            "ItemID",
            "StockItemStatusName",
            "UnitCost",
            "IssuePrice",
            "UnitDiscountValue",
            "TotalOrderDiscount",
            "CostValue"
           
        };

        // String Constants
         private const string FOREIGNIDCOLUMN = "CustomerAccountID";

        /// <summary>
        /// ItemID is added to ExcludePrefix, so ItemID values go out without the external prefix.
        /// </summary>
        private static string[] _excludePrefix = new []{"ItemID"};

       #endregion

        #region Private Fields
        //Data Object
        private ERPCollection<ProductsPurchasedView> _dataObject;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for the ProductsPurchased
        /// </summary>
        /// <remarks>
        /// The constructor essentially instantiates the data object with a list of
        /// joins.  The fieldList and the joins are used when fecthing actaul data.
        /// </remarks>
        public ProductsPurchased()
        {
          
             // All three joins are inner, so a transaction is dropped if it has no matching
             // customer account, stock item or stock item status.
             List<Join> joins = new List<Join>();
             // Customer accounts are matched on CustomerAccountNumber equal to
             // TransactionHistory.SourceAreaReference, not on an id column.
             joins.Add(new Join("SLCustomerAccount", "TransactionHistory", "CustomerAccountNumber", "SourceAreaReference") { Type = JoinType.Inner });
            // Transactions are linked to stock items through ItemID on both sides.
            joins.Add(new Join("TransactionHistory", "StockItem", "ItemID", "ItemID") { Type = JoinType.Inner });
            // This join is what brings in StockItemStatusName, which is listed in _fields.
            joins.Add(new Join("StockItem", "StockItemStatus", "StockItemStatusID", "StockItemStatusID") { Type = JoinType.Inner });

             // The one collection built here is reused by every FetchData call on this instance.
             _dataObject = new ERPCollection<ProductsPurchasedView>(joins);
        }
        #endregion

        /// <summary> 
        /// Loads products purchased data, restricted to transaction type 15
        /// </summary>         
        /// <param name="orderBy">OrderBy</param>
        /// <param name="filterBy">FilterBy</param>
        /// <returns>ErpDataList</returns>
        public override CalraVo.Services.Framework.ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            // Both lists are checked before anything is added to filterBy, so a null argument
            // leaves the collection untouched.
            if (orderBy == null)
            {
                throw new System.ArgumentNullException("orderBy");
            }
            if (filterBy == null)
            {
                throw new System.ArgumentNullException("filterBy");
            }
            //Filter on TransactionTypeID 15
            FilterBy transactiontype = new FilterBy();
            // This is appended to the caller's own list, which therefore grows by one entry on
            // every call.
            transactiontype.Name = "TransactionTypeID";
            transactiontype.Operator = FilterOperator.Equal;
            // The value is given as the string "15", as FilterBy.Value is set from text.
            transactiontype.Value = "15";
            filterBy.Add(transactiontype);   

            
            // Filters and sorts must be on the collection before Find runs the query.
            ApplyFilters(this._dataObject, filterBy);
            ApplySorts(this._dataObject, orderBy);

            _dataObject.Find();

            // Name is passed so the results carry the DATAVIEWNAME "ProductsPurchasedView".
            return ProcessResults(Name, _dataObject, _fields);
        }

        #region Properties

        /// <summary>
        /// Property that returns the name of the dataview
        /// </summary>
        /// <seealso cref="CalraVo.Services.Framework.IDataView"/>
        public override String Name
        {
            get
            {
                return DATAVIEWNAME;
            }
        }

        /// <summary>
        /// Property that returns the value of the external key
        /// </summary>
        /// <seealso cref="CalraVo.Services.Framework.IDataView"/>
        public override String ForeignID
        {
            get
            {
                return FOREIGNIDCOLUMN;
            }
        }

        /// <summary>
        /// Property that returns the data that is returned from the call to FetchData
        /// </summary>
        /// <seealso cref="CalraVo.Services.Framework.PersistentDataView"/>
        protected override IMetaDataObjectCollection DataObject
        {
            get
            {
                return _dataObject;
            }
        }

        /// <summary>
        /// Property that returns an array of fields that should be processed when
        /// a call is received to get updates.
        /// The fields processed are either hard coded for performance reasons or generated
        /// and cached at run time by inspection of the schema xml files.  If anyone wants to 
        /// change the fields by customisation, implementors are able to override this property
        /// and return either static fields, or generate it and cache the values during run time.  
        /// The fields generated at run time by default are stored @ <root>\XML\Processed\ViewDefinition
        /// </summary>
        /// <seealso cref="CalraVo.Services.Framework.PersistentDataView"/>
        protected override String[] Fields
        {
            get
            {
                return _fields;
            }
        }

        /// <summary>
        /// Property that retutns the schema XML name.
        /// The value is the name of the embedded resource.  The schema consist of fields and joins
        /// which are used to generate the necessary entity classes at runtime for processing
        /// Persistent collections 
        /// </summary>
        /// <seealso cref="CalraVo.Services.Framework.PersistentDataView"/>
        protected override string XMLFileName
        {
            get
            {
                return _xmlFileName;
            }
        }

        /// <summary>
        /// Property that returns the external prefix used to construct the 
        /// External Keys 
        /// </summary>
        /// <seealso cref="CalraVo.Services.Framework.PersistentDataView"/>
        public override String ExternalPrefix
        {
            get
            {
                // Per the ExcludePrefix remarks, field values not listed there are prefixed when
                // updates are processed.
                return "S200sopp_";
            }
        }
        /// <summary>
        /// Property that returns the fields that should not be prefixed with the external prefix of the
        /// company being updated.
        /// </summary>
        /// <remarks>
        /// This property returns a dictionary containing field names.  When processing updates, all field values
        /// that are not found in this dictionary are prefixed with the external key of the company.
        /// </remarks>
        public override System.Collections.Generic.Dictionary<String, object> ExcludePrefix
        {
            get
            {
                // Dictionary.Add throws if a key is already present, so base.ExcludePrefix must
                // not already contain ItemID.
                var dict = base.ExcludePrefix;

                foreach (string fld in _excludePrefix)
                {
                    dict.Add(fld,null);
                }
                
                return dict;
            }
        }

        /// <summary>
        /// This returns the embedded resource name held in _customisationFileName.
        /// </summary>
        public override String CustomisationFileName
        {
            get
            {
                return _customisationFileName;
            }
        }
        #endregion

    }
}
