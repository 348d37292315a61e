using System;
using System.Collections.Generic;
using System.Linq;

using Sage.ObjectStore;
using Sage.Common.Data;
using CalraVo.Services.DataViews.ObjectStoreViews;

namespace CalraVo.Services.DataViews
{
	/// <summary>
	/// Provides schema for the SupplierTranMemo model.
	/// </summary>
	public class SupplierTranMemosDataView : PersistentView
	{
		/// <summary>
		/// The data view name
		/// </summary>
		public const string DATAVIEWNAME = "SupplierTranMemosDataView";
		/// <summary>
		/// Embedded resource names; they must match the resource paths in the assembly exactly.
		/// </summary>
		private const string _xmlFileName = "CalraVo.Services.DataViews.SupplierTranMemosDataView.FieldList.xml";
		private const string _customisationFileName = "CalraVo.Services.DataViews.SupplierTranMemosDataView.Customisations.xml";
        /// <summary>
        /// Field names exposed by the data view; each must match a property on
        /// SupplierTranMemosView.
        /// </summary>
        private static string[] _fields = new string[] {
			"PLPostedSupplierTranID",
            "PLSupplierAccountID",
			"MemoText",
			"MemoCreatedBy",
			"MemoCreatedDateTime",
			"MemoIsActive"
		};
        /// <summary>
        /// These keys are added to the base dictionary on every read of ExcludePrefix.
        /// </summary>
        private static string[] _excludePrefix = new string[] { 
			"PLSupplierAccountID"
            , "PLPostedSupplierTranID"
        };

		private ERPCollection<SupplierTranMemosView> _dataObject;

		/// <summary>
		/// Constructor
		/// </summary>
		public SupplierTranMemosDataView()
		{
			List<Join> joins = new List<Join>();
            // Joins memos to posted transactions on PLPostedSupplierTranID so that
            // PLSupplierAccountID and the reference columns can be read from PLPostedSupplierTran.
            Join transactionToMemoJoin = new Join("PLTranMemo", "PLPostedSupplierTran", "PLPostedSupplierTranID", "PLPostedSupplierTranID");
			// Left join, so a memo row is still returned when no posted transaction matches it.
			transactionToMemoJoin.Type = JoinType.Left;
			joins.Add(transactionToMemoJoin);
			_dataObject = new ERPCollection<SupplierTranMemosView>(joins);
		}

		/// <summary>
		/// The name of the data view
		/// </summary>
		public override string Name
		{
			get { return DATAVIEWNAME; }
		}

		/// <summary>
		/// The name of the foreign ID field
		/// </summary>
		public override string ForeignID
		{
			get { return "PLSupplierAccountID"; }
		}

		/// <summary>
		/// The data object
		/// </summary>
		protected override IMetaDataObjectCollection DataObject
		{
			get { return _dataObject; }
		}

		/// <summary>
		/// The list of fields
		/// </summary>
		protected override string[] Fields
		{

			get { return _fields; }
		}

		/// <summary>
		/// The name of the XML file
		/// </summary>
		protected override string XMLFileName
		{
			get { return _xmlFileName; }
		}

		/// <summary>
		/// The external prefix for this data view (used on related data views)
		/// </summary>
		public override string ExternalPrefix
		{
			// An empty prefix means the fields of this view are used without an external prefix.
			get { return ""; }
		}

		/// <summary>
		/// The prefix to exclude from all fields in this data view
		/// </summary>
		public override Dictionary<string, object> ExcludePrefix
		{
			get
			{
				Dictionary<string, object> list = base.ExcludePrefix;
				// Dictionary.Add throws on a duplicate key, so if the base dictionary already
				// holds one of these names the getter fails.
				foreach (string s in _excludePrefix) { list.Add(s, null); }
				return list;
			}
		}


		/// <summary>
		/// Access customisation XML file from DataviewService DLL
		/// </summary>
		public override string CustomisationFileName
		{
			get { return _customisationFileName; }
		}
	}

}
