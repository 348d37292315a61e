/*
 * Maps memo rows from SLAccountMemo for customer accounts. It adds the customer account key and
 * binds the memo properties inherited from TraderMemosView to SLAccountMemo columns. Each property
 * reads a backing Field, and the MetaDataField attribute names the table, column and type that
 * fill it.
 */
using System;
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;
using Sage.Common.Data;
using Sage.Common.Syndication.Json;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    [PersistentObject(TableName = "SLAccountMemo")]
    public class CustomerMemosView : TraderMemosView
    {       
        public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";

        protected Field _oSLCustomerAccountID;
        /// <summary>
        /// Read from the joined SLCustomerAccount table as a DbKey. The name matches
        /// FIELD_SLCUSTOMERACCOUNTID, which the data view uses as both field name and foreign key.
        /// </summary>
        [MetaDataField(TableName = "SLCustomerAccount", FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public DbKey SLCustomerAccountID
        {
            get { return _oSLCustomerAccountID.GetDbKey(); }
        }

        [MetaDataField(TableName = "SLAccountMemo", FieldPropertyName = "_oMemoText", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, Precision = 1000, ColumnName = "MemoText")]
        public override string MemoText
        {
            get { return _oMemoText.GetString(); }
        }

        [MetaDataField(TableName = "SLAccountMemo", FieldPropertyName = "_oMemoCreatedBy", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "MemoCreatedBy")]
        public override string MemoCreatedBy
        {
            get { return _oMemoCreatedBy.GetString(); }
        }

        /// <summary>
        /// The column name differs from the property: TimeAndDateMemoCreated fills
        /// MemoCreatedDateTime.
        /// </summary>
        [MetaDataField(TableName = "SLAccountMemo", FieldPropertyName = "_oMemoCreatedDateTime", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime, ColumnName = "TimeAndDateMemoCreated")]
        public override DateTime MemoCreatedDateTime
        {
            get { return _oMemoCreatedDateTime.GetDateTime(); }
        }

        /// <summary>
        /// The Active column backs MemoIsActive.
        /// </summary>
        [MetaDataField(TableName = "SLAccountMemo", FieldPropertyName = "_oMemoIsActive", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Boolean, ColumnName = "Active")]
        public override bool MemoIsActive
        {
            get { return _oMemoIsActive.GetBoolean(); }
        }

    }

}
