/*
 * Exposes purchase orders from POPOrderReturn, left-joined to DocumentStatus, through the
 * PersistentView base. Besides a fixed name, field list and resource file names, it reports
 * SupplierID as the foreign identifier. It also returns a prefix and a set of column names that
 * are excluded from it; those names are the last three entries of its field list.
 */
using System;
using System.Collections.Generic;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;
using Sage.ObjectStore;
using CalraVo.Services.DataViews.ObjectStoreViews;


namespace CalraVo.Services.DataViews
{
    public class PurchaseOrdersDataView : PersistentView
    {
        public const string DATAVIEWNAME = "PurchaseOrdersDataView";
        
        /// <summary>
        /// The last three names here appear again in _excludePrefix.
        /// </summary>
        private static string[] _fields = { "DocumentNumber", "DocumentDate", "DocumentStatus", "DocumentStatusID", "RequestedDeliveryDate",
                                          "SupplierDocumentNumber", "CreatedBy", "DocumentNetValue", "DocumentTaxValue",
                                          "DocumentGrossValue", "POPOrderReturnID", "DocumentTypeID", "SupplierID" };


        private const string _xmlFileName = "CalraVo.Services.DataViews.PurchaseOrdersDataView.FieldList.xml";
        private const string _customisationFileName = "CalraVo.Services.DataViews.PurchaseOrdersDataView.Customisations.xml";
        ERPCollection<PurchaseOrdersView> _dataObject;
        /// <summary>
        /// Names added to the dictionary each time the ExcludePrefix property is read.
        /// </summary>
        private static string[] _excludePrefix = new string[] { "POPOrderReturnID", "DocumentTypeID", "SupplierID" };

        public PurchaseOrdersDataView() : base()
        {
            List<Join> joinlist = new List<Join>();
            // The left join keeps orders whose DocumentStatusID has no matching DocumentStatus
            // row.
            Join poOrderDocStatusJoin = new Join("POPOrderReturn", "DocumentStatus", "DocumentStatusID", "DocumentStatusID");
            poOrderDocStatusJoin.Type = Sage.Common.Data.JoinType.Left;
            joinlist.Add(poOrderDocStatusJoin);

            _dataObject = new ERPCollection<PurchaseOrdersView>(joinlist);
        }


        #region PUBLIC PROPERTIES
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        public override string ForeignID
        {
            // SupplierID is also in the field list and is one of the names excluded from the
            // prefix.
            get { return "SupplierID"; }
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



        /// <summary>
        /// External Prefix all columns from the rule set.
        /// </summary>
        public override string ExternalPrefix
        {
            get { return "S200pooh_"; }
        }

        /// <summary>
        /// External un Prefix columns
        /// </summary>
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // Starts from whatever the base returns and adds the three names as keys with null
                // values. Dictionary.Add throws ArgumentException if a key already exists, so the
                // base result must not already contain any of these names.
                Dictionary<string, object> excludePrefix = base.ExcludePrefix;

                foreach (string c in _excludePrefix)
                {
                    excludePrefix.Add(c, null);
                }

                return excludePrefix;
            }
        }

        /// <summary>
        /// Customisation File Name and Path.
        /// </summary>
        public override string CustomisationFileName
        {
            get
            {

                return _customisationFileName;
            }
        }
    }
}
