/*
 * Exposes one PLSupplierAccount row as read-only properties: the account key and twenty analysis
 * code strings. Each property has a MetaDataField attribute that gives the table, column, DbType
 * and the name of the protected Field holding its value, and its getter only reads that Field. The
 * class itself never assigns any Field, so values are present only once the PersistentObject
 * machinery has loaded the row. The key mapping here is marked neither indexed nor unique, unlike
 * the PLSupplierAccountID mapping in SupplierMemosView.
 */
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Summary description for SupplierAnalysisValues.
    /// </summary>
    [PersistentObject(TableName = "PLSupplierAccount", Name="PLSupplierAccount")]
    public class SupplierAnalysisValues : PersistentObject
    {
        #region "Constants"
        /// <summary>
        /// Holds the key column name as a constant. It equals both the property name and the
        /// ColumnName of PLSupplierAccountID below.
        /// </summary>
        public const string FIELD_PLSUPPLIERACCOUNTID = "PLSupplierAccountID";
        #endregion

        #region "Fields"
        /// <summary>
        /// Each Field here is named in exactly one attribute's FieldPropertyName below. Renaming a
        /// field without updating that string breaks the pairing between column and getter.
        /// </summary>
        protected Field _oPLSupplierAccountID;
        /// <summary>
        /// Twenty code fields numbered 1 to 20, each paired with the AnalysisCodeN column and
        /// property of the same number.
        /// </summary>
        protected Field _oAnalysisCode1;
        protected Field _oAnalysisCode2;
        protected Field _oAnalysisCode3;
        protected Field _oAnalysisCode4;
        protected Field _oAnalysisCode5;
        protected Field _oAnalysisCode6;
        protected Field _oAnalysisCode7;
        protected Field _oAnalysisCode8;
        protected Field _oAnalysisCode9;
        protected Field _oAnalysisCode10;
        protected Field _oAnalysisCode11;
        protected Field _oAnalysisCode12;
        protected Field _oAnalysisCode13;
        protected Field _oAnalysisCode14;
        protected Field _oAnalysisCode15;
        protected Field _oAnalysisCode16;
        protected Field _oAnalysisCode17;
        protected Field _oAnalysisCode18;
        protected Field _oAnalysisCode19;
        protected Field _oAnalysisCode20;
        #endregion
        #region "Properties"
        /// <summary>
        /// Maps the key as Int64 with an explicit ColumnName. IsIndexed and IsUnique are both
        /// false.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oPLSupplierAccountID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64, ColumnName = "PLSupplierAccountID")]
        public long PLSupplierAccountID
        {
            // Returns the key as a long.
            get { return (long)_oPLSupplierAccountID.GetInt64(); }
        }
        /// <summary>
        /// Every AnalysisCodeN mapping follows one pattern: ColumnName AnalysisCodeN, DbType String
        /// and FieldPropertyName _oAnalysisCodeN. Adding a code means adding the Field, the
        /// attribute and the getter together, with matching numbers.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode1", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode1")]
        public string AnalysisCode1
        {
            // Returns whatever string the Field holds, with no trimming or length cap. By
            // contrast, StockItemDescription in POPReceiptLinesView cuts a 150-character value
            // down to its first 100 characters.
            get { return _oAnalysisCode1.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode2", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode2")]
        public string AnalysisCode2
        {
            get { return _oAnalysisCode2.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode3", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode3")]
        public string AnalysisCode3
        {
            get { return _oAnalysisCode3.GetString(); }
        }

        /// <summary>
        /// These string mappings set no Precision, unlike MemoText in SupplierMemosView, which sets
        /// 1000.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode4", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode4")]
        public string AnalysisCode4
        {
            get { return _oAnalysisCode4.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode5", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode5")]
        public string AnalysisCode5
        {
            get { return _oAnalysisCode5.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode6", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode6")]
        public string AnalysisCode6
        {
            get { return _oAnalysisCode6.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode7", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode7")]
        public string AnalysisCode7
        {
            get { return _oAnalysisCode7.GetString(); }
        }

        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode8", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode8")]
        public string AnalysisCode8
        {
            get { return _oAnalysisCode8.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode9", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode9")]
        public string AnalysisCode9
        {
            get { return _oAnalysisCode9.GetString(); }
        }
        /// <summary>
        /// Two-digit codes use the same naming, so column AnalysisCode10 pairs with
        /// _oAnalysisCode10.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode10", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode10")]
        public string AnalysisCode10
        {
            get { return _oAnalysisCode10.GetString(); }
        }

        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode11", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode11")]
        public string AnalysisCode11
        {
            get { return _oAnalysisCode11.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode12", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode12")]
        public string AnalysisCode12
        {
            get { return _oAnalysisCode12.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode13", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode13")]
        public string AnalysisCode13
        {
            get { return _oAnalysisCode13.GetString(); }
        }

        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode14", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode14")]
        public string AnalysisCode14
        {
            get { return _oAnalysisCode14.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode15", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode15")]
        public string AnalysisCode15
        {
            get { return _oAnalysisCode15.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode16", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode16")]
        public string AnalysisCode16
        {
            get { return _oAnalysisCode16.GetString(); }
        }

        /// <summary>
        /// Same pattern, for column AnalysisCode17.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode17", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode17")]
        public string AnalysisCode17
        {
            get { return _oAnalysisCode17.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode18", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode18")]
        public string AnalysisCode18
        {
            get { return _oAnalysisCode18.GetString(); }
        }
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode19", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode19")]
        public string AnalysisCode19
        {
            get { return _oAnalysisCode19.GetString(); }
        }
        /// <summary>
        /// AnalysisCode20 is the highest code mapped; this class has no Field or property for any
        /// column beyond it.
        /// </summary>
        [MetaDataField(TableName = "PLSupplierAccount", FieldPropertyName = "_oAnalysisCode20", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "AnalysisCode20")]
        public string AnalysisCode20
        {
            get { return _oAnalysisCode20.GetString(); }
        }
        #endregion
    }
}
