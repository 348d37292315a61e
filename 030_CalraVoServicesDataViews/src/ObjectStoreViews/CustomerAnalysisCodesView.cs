/*
 * Declares an ObjectStore metadata object on the AnalysisCodeMapping table with three properties,
 * each read through a protected Field that its attribute names in FieldPropertyName.
 */
using System;
using System.Data;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	//maps SLCustomerAccountID with the AnalysisCodeNumber
	[PersistentObject(TableName = "AnalysisCodeMapping")]
    public class CustomerAnalysisCodesView : Sage.ObjectStore.MetaDataObject
	{
		public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
		public const string FIELD_ANALYSISHEADINGNAME = "AnalysisHeadingName";
		public const string FIELD_ANALYSISVALUENAME = "AnalysisValueName";

		
		/// <summary>
		/// The SLCustomerAccountID property is mapped to the AnalysisCodeID column, is transient
		/// and has only a getter.
		/// </summary>
		[MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique=true, DbType = DbType.Int64, ColumnName="AnalysisCodeID", IsTransient=true)]
		public DbKey SLCustomerAccountID
		{
			get
			{
				return _oSLCustomerAccountID.GetDbKey();
			}
		}

		/// <summary>
		/// Both name properties map to the FriendlyPropertyName column; only AnalysisValueName
		/// below is marked transient, and both setters write straight into the Field's Value.
		/// </summary>
		[MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oAnalysisHeadingName", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "FriendlyPropertyName")]
		public string AnalysisHeadingName
		{
			get { return this._oAnalysisHeadingName.GetString(); }
			set { this._oAnalysisHeadingName.Value = value; }
		}
		
		[MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oAnalysisValueName", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "FriendlyPropertyName", IsTransient = true)]
		public string AnalysisValueName
		{
			get { return this._oAnalysisValueName.GetString(); }
			set { this._oAnalysisValueName.Value = value; }
		}
		
		/// <summary>
		/// These names must stay equal to the FieldPropertyName strings above, which refer to them
		/// by text.
		/// </summary>
		protected Sage.ObjectStore.Field _oSLCustomerAccountID;
		protected Sage.ObjectStore.Field _oAnalysisHeadingName;
		protected Sage.ObjectStore.Field _oAnalysisValueName;

    }
}
