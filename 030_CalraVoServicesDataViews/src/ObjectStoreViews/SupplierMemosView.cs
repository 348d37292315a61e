/*
 * Maps supplier memo rows for SupplierMemosDataView, which joins PLAccountMemo to
 * PLSupplierAccount on PLSupplierAccountID. The class is bound to the PLAccountMemo table, adds
 * the supplier account key and overrides the four inherited memo properties so that each carries
 * its own column mapping. Every getter only reads a Field; apart from _oPLSupplierAccountID, the
 * Field members it reads are inherited from TraderMemosView.
 */
using System.Text;
using Sage.Common.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    [PersistentObject(TableName = "PLAccountMemo")]
    public class SupplierMemosView : TraderMemosView
    {
        #region "Constants"
        /// <summary>
        /// Same text as the property name and as the ForeignID of SupplierMemosDataView.
        /// </summary>
        public const string FIELD_PLSUPPLIERACCOUNTID = "PLSupplierAccountID";
        #endregion
        #region "Fields"
        protected Field _oPLSupplierAccountID;
        #endregion
        #region "Properties"

        /// <summary>
        /// Unlike the memo mappings, this one gives no ColumnName and marks the key as indexed and
        /// unique.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oPLSupplierAccountID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public DbKey PLSupplierAccountID
        {
            get { return _oPLSupplierAccountID.GetDbKey(); }
        }

        /// <summary>
        /// Precision 1000 is set only on this string mapping.
        /// </summary>
        [MetaDataField(TableName = "PLAccountMemo", FieldPropertyName = "_oMemoText", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, Precision = 1000, ColumnName = "MemoText")]
        public override string MemoText
        {
            get { return _oMemoText.GetString(); }
        }
        [MetaDataField(TableName = "PLAccountMemo", FieldPropertyName = "_oMemoCreatedBy", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "MemoCreatedBy")]
        public override string MemoCreatedBy
        {
            get { return _oMemoCreatedBy.GetString(); }
        }
        /// <summary>
        /// The property name differs from its column, TimeAndDateMemoCreated, so ColumnName is what
        /// links the two.
        /// </summary>
        [MetaDataField(TableName = "PLAccountMemo", FieldPropertyName = "_oMemoCreatedDateTime", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime, ColumnName = "TimeAndDateMemoCreated")]
        public override System.DateTime MemoCreatedDateTime
        {
            get { return (System.DateTime)_oMemoCreatedDateTime.GetDateTime(); }
        }
        /// <summary>
        /// Reads the Active column as a Boolean.
        /// </summary>
        [MetaDataField(TableName = "PLAccountMemo", FieldPropertyName = "_oMemoIsActive", ColumnName = "Active", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Boolean)]
        public override bool MemoIsActive
        {
            get { return (System.Boolean)_oMemoIsActive.GetBoolean(); }
        }
        #endregion

    }
}
