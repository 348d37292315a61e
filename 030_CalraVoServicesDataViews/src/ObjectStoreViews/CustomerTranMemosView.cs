/*
 * Maps memo rows of SLTranMemo onto the abstract TraderMemosView properties and adds the posted
 * transaction and customer account keys. Memo columns come from SLTranMemo, while the account ID,
 * transaction reference and unique reference number are tagged with the SLPostedCustomerTran
 * table, which the inner join in CustomerTranMemosDataView brings into the query. All properties
 * are read-only getters over protected Field objects, six of them declared in the base class.
 */
using System;
using System.Data;
using System.Text;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    [PersistentObject(TableName = "SLTranMemo")]
    public class CustomerTranMemosView : TraderMemosView
    {
        /// <summary>
        /// The data view uses both constants for its ForeignID and its exclusion list, so they must
        /// match the property names below.
        /// </summary>
        public const string FIELD_SLCUSTOMERACCOUNTID       = "SLCustomerAccountID";
        public const string FIELD_SLPOSTEDCUSTOMERTRANID    = "SLPostedCustomerTranID";

        protected Field _oSLCustomerAccountID;
        protected Field _oSLPostedCustomerTranID;

        /// <summary>
        /// Tagged with SLPostedCustomerTran, not SLTranMemo: the account ID reaches a memo only
        /// through the joined transaction row.
        /// </summary>
        [MetaDataField(TableName = "SLPostedCustomerTran", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public DbKey SLCustomerAccountID
        {
            get { return _oSLCustomerAccountID.GetDbKey(); }
        }
          
        [MetaDataField(TableName = "SLTranMemo", FieldPropertyName = "_oSLPostedCustomerTranID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public DbKey SLPostedCustomerTranID
        {
            get { return _oSLPostedCustomerTranID.GetDbKey(); }
        }

        /// <summary>
        /// Precision 1000 sets the mapped size of the memo text; the created time and active flag
        /// below map to TimeAndDateMemoCreated and Active, which differ from their property names.
        /// </summary>
        [MetaDataField(TableName = "SLTranMemo", FieldPropertyName = "_oMemoText", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "MemoText", Precision = 1000)]
        public override string MemoText
        {
            get { return _oMemoText.GetString(); }
        }
        [MetaDataField(TableName = "SLTranMemo", FieldPropertyName = "_oMemoCreatedBy", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "MemoCreatedBy")]
        public override string MemoCreatedBy
        {
            get { return _oMemoCreatedBy.GetString(); }
        }
        [MetaDataField(TableName = "SLTranMemo", FieldPropertyName = "_oMemoCreatedDateTime", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime, ColumnName = "TimeAndDateMemoCreated")]
        public override DateTime MemoCreatedDateTime
        {
            get { return _oMemoCreatedDateTime.GetDateTime(); }
        }
        [MetaDataField(TableName = "SLTranMemo", FieldPropertyName = "_oMemoIsActive", IsIndexed = false, IsUnique = false, DbType = DbType.Boolean, ColumnName = "Active")]
        public override bool MemoIsActive
        {
            get { return _oMemoIsActive.GetBoolean(); }
        }

        /// <summary>
        /// Backed by _oTransactionReference, which is declared in TraderMemosView rather than here.
        /// </summary>
        [MetaDataField(TableName = "SLPostedCustomerTran", FieldPropertyName = "_oTransactionReference", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "TransactionReference")]
        public string TransactionReference
        {
            get { return _oTransactionReference.GetString(); }
        }

        [MetaDataField(TableName = "SLPostedCustomerTran", FieldPropertyName = "_oUniqueReferenceNumber", IsIndexed = false, IsUnique = false, DbType = DbType.String, ColumnName = "UniqueReferenceNumber")]
        public string UniqueReferenceNumber
        {
            get { return _oUniqueReferenceNumber.GetString(); }
        }
    }
}
