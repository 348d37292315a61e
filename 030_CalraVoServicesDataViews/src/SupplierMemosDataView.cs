using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Lists the memos for a supplier account, filtered by ForeignID. Each row comes from
    /// PLAccountMemo joined to PLSupplierAccount.
    /// </summary>
    public class SupplierMemosDataView : PersistentView
    {
        #region Constants
        public const string DATAVIEWNAME = "SupplierMemosDataView";
        const string _xmlFileName = "CalraVo.Services.DataViews.SupplierMemosDataView.FieldList.xml";
        const string _customisationFileName = "CalraVo.Services.DataViews.SupplierMemosDataView.Customisations.xml";
        #endregion

        #region Fields
        ERPCollection<ObjectStoreViews.SupplierMemosView> _dataObject;
        #endregion

        #region Members
        #region Constructor
        /// <summary>
        /// Sets up the joins used to retrieve the data.
        /// </summary>
        public SupplierMemosDataView()
        {
            List<Join> list = new List<Join>();
            // A left join from the memo table to the account table, so a memo row is still
            // returned even when the account lookup finds no match.
            Join join = new Join("PLAccountMemo", "PLSupplierAccount", "PLSupplierAccountID", "PLSupplierAccountID");
            join.Type = JoinType.Left;
            list.Add(join);
            _dataObject = new ERPCollection<ObjectStoreViews.SupplierMemosView>(list);
        }
        #endregion

        /// <summary>
        /// Name of Data View.
        /// </summary>
        public override string Name
        {
            get { return DATAVIEWNAME; }
        }

        /// <summary>
        /// Gets the name of the field that is used to lookup the related records
        /// </summary>
        public override string ForeignID { get { return "PLSupplierAccountID"; } }
        #endregion

        #region Properties

        /// <summary>
        /// Object used to retrieve data.
        /// </summary>
        protected override IMetaDataObjectCollection DataObject
        {
            get { return _dataObject; }
        }

        /// <summary>
        /// Array of field names used to retrieve data.
        /// </summary>
        protected override string[] Fields
        {
            get { return _fields; }
        }
        /// <summary>
        /// These names must exist in the FieldList.xml definition file and on SupplierMemosView.
        /// MemoCreatedDateTime maps to the TimeAndDateMemoCreated column.
        /// </summary>
        private static string[] _fields = new string[]  { "PLSupplierAccountID", 
                                                          "MemoText", 
                                                          "MemoCreatedBy", 
                                                          "MemoCreatedDateTime", 
                                                          "MemoIsActive"
                                                         };

        ///<summary>
        /// Name of file containing field definitions.
        ///</summary>
        protected override string XMLFileName
        {
            get { return _xmlFileName; }
        }

        /// <summary>
        /// Prefix to add to external fields.
        /// </summary>
        /// <remarks>WARNING: Do not change this prefix or existing screen layouts will fail.</remarks>
        public override string ExternalPrefix
        {
            get { return "S200PLMemo_"; }
        }

        /// <summary>
        /// List of external fields to exclude the prefix.
        /// </summary>
        /// <remarks>WARNING: Do not remove any fields except AccountID from exclusion or existing screen layouts will fail.</remarks>
        public override Dictionary<string, object> ExcludePrefix
        {
            get
            {
                // This adds keys to whatever dictionary the base returns. Dictionary.Add throws if
                // a key is already present, for example when the base already lists
                // PLSupplierAccountID or returns the same dictionary instance on each call.
                Dictionary<string, object> result = base.ExcludePrefix;
                foreach (string key in _excludePrefix)
                {
                    result.Add(key, null);
                }
                return result;
            }
        }
        /// <summary>
        /// Names listed here are exposed without the S200PLMemo_ prefix, so PLSupplierAccountID
        /// keeps its plain name for linking.
        /// </summary>
        private static string[] _excludePrefix = new string[]  { "PLSupplierAccountID"
                                                            };

        ///<summary>
        /// Name of file containing customisations.
        ///</summary>
        public override string CustomisationFileName
        {
            get { return _customisationFileName; }
        }
        #endregion
    }
}
