/*
 * Reads memo rows from the PLTranMemo table together with columns of the posted supplier
 * transaction each memo belongs to, and exposes each row as a read-only object. The ObjectStore
 * fills the protected Field slots named in each MetaDataField attribute, and each getter only
 * converts its slot to a typed value. SupplierTranMemosDataView supplies the left join from
 * PLTranMemo to PLPostedSupplierTran on PLPostedSupplierTranID and lists the property names it
 * publishes. The memo properties override members of TraderMemosView so that they bind to this
 * table's columns.
 */
using System;
using System.Text;
using System.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;
using Sage.Common.DataAccess;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	/// <summary>
	/// The objectstore mapping for SupplierTranMemosView
	/// </summary>
	[PersistentObject(TableName = "PLTranMemo")] 
	public class SupplierTranMemosView : TraderMemosView
	{
        public const string FIELD_PLSUPPLIERACCOUNTID = "PLSupplierAccountID";
        public const string FIELD_PLPOSTEDSUPPLIERTRANID = "PLPostedSupplierTranID";

        protected Field _oPLSupplierAccountID;
        protected Field _oPLPostedSupplierTranID;

        /// <summary>
        /// This property names PLPostedSupplierTran as its table and gives no ColumnName, so its
        /// value comes from the joined transaction row rather than the memo row, and the getter
        /// returns it as a DbKey rather than a plain number.
        /// </summary>
        [MetaDataField(TableName = "PLPostedSupplierTran", FieldPropertyName = "_oPLSupplierAccountID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public DbKey PLSupplierAccountID
        {
            get { return _oPLSupplierAccountID.GetDbKey(); }
        }

        [MetaDataField(TableName = "PLTranMemo", FieldPropertyName = "_oPLPostedSupplierTranID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public DbKey PLPostedSupplierTranID
        {
            get { return _oPLPostedSupplierTranID.GetDbKey(); }
        }

        #region Overridden Properties

        /// <summary>
        /// No other property in this class sets Precision; it is given as 1000 only for the memo
        /// text.
        /// </summary>
        [MetaDataField(TableName = "PLTranMemo", FieldPropertyName = "_oMemoText", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "MemoText", Precision = 1000)]
        public override string MemoText
        {
            get { return _oMemoText.GetString(); }
        }

        [MetaDataField(TableName = "PLTranMemo", FieldPropertyName = "_oMemoCreatedBy", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "MemoCreatedBy")]
        public override string MemoCreatedBy
        {
            get { return _oMemoCreatedBy.GetString(); }
        }

        [MetaDataField(TableName = "PLTranMemo", FieldPropertyName = "_oMemoCreatedDateTime", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime, ColumnName = "TimeAndDateMemoCreated")]
        public override DateTime MemoCreatedDateTime
        {
            get { return _oMemoCreatedDateTime.GetDateTime(); }
        }

        [MetaDataField(TableName = "PLTranMemo", FieldPropertyName = "_oMemoIsActive", IsIndexed = false, IsUnique = false, DbType = DbType.Boolean, ColumnName = "Active")]
        public override bool MemoIsActive
        {
            get { return _oMemoIsActive.GetBoolean(); }
        }
        #endregion

        /// <summary>
        /// Both reference properties come from the joined PLPostedSupplierTran row, so changing the
        /// join condition in SupplierTranMemosDataView changes which transaction they describe.
        /// </summary>
        [MetaDataField(TableName = "PLPostedSupplierTran", FieldPropertyName = "_oTransactionReference", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "TransactionReference")]
        public string TransactionReference
        {
            get { return _oTransactionReference.GetString(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", FieldPropertyName = "_oUniqueReferenceNumber", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "UniqueReferenceNumber")]
        public string UniqueReferenceNumber
        {
            get { return _oUniqueReferenceNumber.GetString(); }
        }
    }
}
