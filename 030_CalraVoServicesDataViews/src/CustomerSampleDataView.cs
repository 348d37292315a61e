/*
 * Defines a small customer view over SLCustomerAccount left-joined to SYSCurrency. It gives its
 * collection, three field names and an XML resource name to the PersistentView base. It has no
 * fetch override, so every fetch uses the base behaviour unchanged.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;
using Sage.ObjectStore;
using Sage.Common.DataAccess;
using Sage.Common.Data;
using CalraVo.Services.DataViews.ObjectStoreViews;
using Sage.Data;


namespace CalraVo.Services.DataViews
{
    public class CustomerSampleDataView : PersistentView
    {
        public const string DATAVIEWNAME = "CustomerSampleDataView";

        /// <summary>
        /// Field names returned through Fields. The array is static and shared by all instances.
        /// </summary>
        private static string[] _fields = { "CustomerAccountNumber", "Name", "Symbol" };

        private const string _xmlFileName = "CalraVo.Services.DataViews.CustomerSampleDataView.CustomerSampleDataView.xml";

        ERPCollection<CustomerView> _dataObject;


        public CustomerSampleDataView()
            : base()
        {
            List<Join> joinlist = new List<Join>();
            // The left join keeps customers whose SYSCurrencyID has no matching currency row.
            Join currDocTypeJoin = new Join("SLCustomerAccount", "SYSCurrency", "SYSCurrencyID", "SYSCurrencyID");
            currDocTypeJoin.Type = Sage.Common.Data.JoinType.Left;
            joinlist.Add(currDocTypeJoin);

            // Created once per instance and returned through DataObject.
            _dataObject = new ERPCollection<CustomerView>(joinlist);
        }

        #region PUBLIC PROPERTIES
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        /// <summary>
        /// Reports SLCustomerAccountID to the base as the foreign identifier.
        /// </summary>
        public override string ForeignID
        {
            get { return "SLCustomerAccountID"; }
        }

        #endregion PUBLIC PROPERTIES

        #region OVERRIDE PROTECTED PROPERTIES

        protected override Sage.ObjectStore.IMetaDataObjectCollection DataObject
        {
            get { return this._dataObject; }
        }

        protected override string[] Fields
        {
            get { return _fields; }
        }

        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }
        #endregion

    }
}
