/*
 * Builds a list of analysis code headings and values for one customer account. ApplyFilters takes
 * the account ID from the filter named FILTER_INTFOREIGNID. It loads the AnalysisCodeMapping rows
 * for the customer class that have an AnalysisCodeID, and it loads the CustomerAnalysisValues row
 * for that account. The account's twenty code columns go into a dictionary keyed 1 to 20, and each
 * mapping's SlotIndex picks the value shown beside its FriendlyPropertyName. Rows are appended to
 * the collection created in the constructor, and ApplySorts does nothing, so rows keep the order
 * in which the mappings are enumerated.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.Framework;
using Sage.ObjectStore;
using Sage.Common.Data;
using System.Collections;
using CalraVo.Services.DataViews.ObjectStoreViews;
using FilterOperator = Sage.Common.Data.FilterOperator;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Derives from DataView rather than PersistentView: it builds each CustomerAnalysisCodesView
    /// row itself instead of querying a joined ERPCollection.
    /// </summary>
    public class CustomerAnalysisCodesDataView
        : DataView
    {
        #region Constructor (s)
        public CustomerAnalysisCodesDataView()
        {
            // Created once for the life of the view; ApplyFilters appends to it and nothing in
            // this class clears it, so a second call adds its rows after those already held.
            _dataObject = new MetaDataObjectCollection();
        }
        #endregion

        #region Overrides
        public override void ApplyFilters(IMetaDataObjectCollection metaDataObjectCollection,
            List<FilterBy> filterBy)
        {
            // firstly load all the mappings for SLCustomer account
            PersistentObjectCollection metamappings = new PersistentObjectCollection();
            // Owner sets the persistent type the query loads, so this collection yields
            // AnalysisCodeMapping objects; the ClassName filter keeps only mappings whose
            // ClassName equals the customer class string.
            metamappings.Query.Owner = new AnalysisCodeMapping();
            metamappings.Query.Filters.Add(new Filter("ClassName", "MideRio.SalesLedger.Customer"));
            // exclude empty headings
            metamappings.Query.Filters.Add(new Filter("AnalysisCodeID", FilterOperator.NotEquals, null));

            // Second query, over the SLCustomerAccount table through CustomerAnalysisValues,
            // narrowed below to a single account.
            PersistentObjectCollection customeranalysises = new PersistentObjectCollection();
            customeranalysises.Query.Owner = new CustomerAnalysisValues();

            // Stays 0 when no filter carries the account ID, in which case the query asks for
            // account ID 0.
            long intForeignID = 0;

            // check to see if they've passed an SL Customer Account ID
            foreach (FilterBy filter in filterBy)
            {
                if (filter.Name == FILTER_INTFOREIGNID)
                {
                    // Convert.ToInt64 turns "1042" into 1042 and a null value into 0. A
                    // non-numeric string throws FormatException here, before the try block, so it
                    // reaches the caller instead of being logged. Only the first matching filter
                    // is used.
                    intForeignID = Convert.ToInt64(filter.Value);
                    break;
                }
            }

            // add the filter for the customer account number.
            customeranalysises.Query.Filters.Add(new Filter("SLCustomerAccountID", intForeignID));

            // load the customer's analysis values into a dictionary first.
            Dictionary<int, String> dictionaryMappings = new Dictionary<int, string>();

            // loop through the fields in the account and put all the fields into the dictionary
            try
            {
                // Any failure from here on, such as no usable account row or a failed cast, goes
                // to the catch below, which logs a warning and does not rethrow.
                CustomerAnalysisValues customeranalysisvalue = (CustomerAnalysisValues)customeranalysises.First;
                // The keys match the column numbers, so AnalysisCode7 is found under key 7; a null
                // code value is stored as null, which Dictionary allows.
                dictionaryMappings.Add(1, customeranalysisvalue.AnalysisCode1);
                dictionaryMappings.Add(2, customeranalysisvalue.AnalysisCode2);
                dictionaryMappings.Add(3, customeranalysisvalue.AnalysisCode3);
                dictionaryMappings.Add(4, customeranalysisvalue.AnalysisCode4);
                dictionaryMappings.Add(5, customeranalysisvalue.AnalysisCode5);
                dictionaryMappings.Add(6, customeranalysisvalue.AnalysisCode6);
                dictionaryMappings.Add(7, customeranalysisvalue.AnalysisCode7);
                dictionaryMappings.Add(8, customeranalysisvalue.AnalysisCode8);
                dictionaryMappings.Add(9, customeranalysisvalue.AnalysisCode9);
                dictionaryMappings.Add(10, customeranalysisvalue.AnalysisCode10);
                dictionaryMappings.Add(11, customeranalysisvalue.AnalysisCode11);
                dictionaryMappings.Add(12, customeranalysisvalue.AnalysisCode12);
                dictionaryMappings.Add(13, customeranalysisvalue.AnalysisCode13);
                dictionaryMappings.Add(14, customeranalysisvalue.AnalysisCode14);
                dictionaryMappings.Add(15, customeranalysisvalue.AnalysisCode15);
                dictionaryMappings.Add(16, customeranalysisvalue.AnalysisCode16);
                dictionaryMappings.Add(17, customeranalysisvalue.AnalysisCode17);
                dictionaryMappings.Add(18, customeranalysisvalue.AnalysisCode18);
                dictionaryMappings.Add(19, customeranalysisvalue.AnalysisCode19);
                dictionaryMappings.Add(20, customeranalysisvalue.AnalysisCode20);

                // One output row per mapping; the mapping's SlotIndex says which of the twenty
                // columns supplies the value.
                foreach (AnalysisCodeMapping analysiscodeheading in metamappings)
                {
                    CustomerAnalysisCodesView codeView = new CustomerAnalysisCodesView();
                    codeView.AnalysisHeadingName = analysiscodeheading.FriendlyPropertyName;

                    // Example: a mapping with SlotIndex 3 and FriendlyPropertyName "Region" shows
                    // the account's AnalysisCode3 beside "Region". A SlotIndex outside 1 to 20
                    // throws KeyNotFoundException, which ends the loop, and rows added before it
                    // stay in the collection.
                    codeView.AnalysisValueName = dictionaryMappings[analysiscodeheading.SlotIndex];

                    ((ArrayList)_dataObject).Add(codeView);
                }
            }
            catch (Exception exception)
            {
                // The caller gets no error and sees whatever rows were added before the failure.
                Logger.GetLogger().Warn(exception.Message, exception);
            }
        }
        #endregion

        #region ApplySorts
        /// <summary>
        /// Left empty, so sort requests have no effect and rows stay in mapping order.
        /// </summary>
        public override void ApplySorts(IMetaDataObjectCollection metaDataObjectCollection, List<OrderBy> orderBy)
        {

        }
        #endregion

        #region Properties
        #region Name
        public override String Name { get { return DATAVIEWNAME; } }
        #endregion
        #region ForeignID
        /// <summary>
        /// The account ID column name; it is also the first entry in _fields and the key this view
        /// adds to ExcludePrefix.
        /// </summary>
        public override String ForeignID { get { return CUSTOMERACCOUNT; } }
        #endregion
        #endregion

        #region Properties
        #region DataObject
        protected override IMetaDataObjectCollection DataObject { get { return this._dataObject; } }
        #endregion
        protected override String[] Fields { get { return _fields; } }
        protected override String XMLFileName { get { return _xmlFileName; } }
        #region ExcludePrefix
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                Dictionary<string, object> baseExcludePrefix = base.ExcludePrefix;
                foreach (String exclude in _excludePrefix)
                {
                    // Dictionary.Add throws ArgumentException if the base dictionary already holds
                    // the key.
                    baseExcludePrefix.Add(exclude, null);
                }
                return baseExcludePrefix;
            }
        }
        #endregion

        #region ExternalPrefix
        public override string ExternalPrefix
        {
            get { return string.Empty; }
        }
        #endregion 

        #region CustomisationFileName
        public override string CustomisationFileName
        {
            get
            {
                return _customisationFileName;
            }
        }
        #endregion

        #endregion

        #region Members
        public const String DATAVIEWNAME = "CustomerAnalysisCodesDataView";
        const String CUSTOMERACCOUNT = "SLCustomerAccountID";
        const String _xmlFileName = "CalraVo.Services.DataViews.CustomerAnalysisCodesDataView.FieldList.xml";
        const String _customisationFileName = "CalraVo.Services.DataViews.CustomerAnalysisCodesDataView.Customisations.xml";
        private MetaDataObjectCollection _dataObject = null;
        /// <summary>
        /// AnalysisHeadingName and AnalysisValueName are the two properties set on each row in
        /// ApplyFilters.
        /// </summary>
        private static String[] _fields = {
                                      CUSTOMERACCOUNT,
                                      "AnalysisHeadingName",
                                      "AnalysisValueName"
                                  };
        private static String[] _excludePrefix = { CUSTOMERACCOUNT };
        #endregion
    }
}
