/*
 * Maps one row of the SLCustomerAccount table to a read-only object exposing the account ID and
 * its twenty analysis code columns. Each public property has a MetaDataField attribute giving
 * table, column and DbType. The attribute's FieldPropertyName string names the protected Field
 * that holds the value, and the getter converts that Field with GetInt64 or GetString.
 * CustomerAnalysisCodesDataView queries this type by SLCustomerAccountID and copies AnalysisCode1
 * to AnalysisCode20 into slots 1 to 20, where each mapping picks its value by SlotIndex.
 */
using System;
using System.Text;
using Sage.ObjectStore.Builder;
using Sage.ObjectStore;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews
{
    using CalraVo.Services.Framework;
    using System.Data;

    /// <summary>
    /// Binds the class to the SLCustomerAccount table, so a query owned by an instance of this type
    /// reads account rows; every MetaDataField below names this same table.
    /// </summary>
    [
    PersistentObject(TableName = "SLCustomerAccount", Name = "SLCustomerAccount")
    ]
    public class CustomerAnalysisValues
        : PersistentObject
    {
        #region Field Contstantss
        /// <summary>
        /// Used as the ColumnName of the account ID attribute. The data view's query filter spells
        /// the same column as a literal string, so the two must change together.
        /// </summary>
        public const string FIELD_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
        #endregion

        #region Constructor (s)
        /// <summary>
        /// Parameterless, so the data view can create an instance to serve as a query owner; none
        /// of the Field members is assigned here.
        /// </summary>
        public CustomerAnalysisValues()
        {
        }
        #endregion

        #region Member (s)
        #region SLCustomerAccountID
        /// <summary>
        /// The only Int64 column in this class, read with GetInt64; the data view filters on it to
        /// select one account, though the attribute sets no index or uniqueness flag.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oSLCustomerAccountID",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.Int64,
                      ColumnName = FIELD_SLCUSTOMERACCOUNTID)
        ]
        public long SLCustomerAccountID { get { return this._oSLCustomerAccountID.GetInt64(); } }
        #endregion
        #region AnalysisCode1
        /// <summary>
        /// The attribute refers to its backing field only through this string, so renaming
        /// _oAnalysisCode1 without updating FieldPropertyName breaks the link.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode1",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode1")
        ]
        public string AnalysisCode1 { get { return this._oAnalysisCode1.GetString(); } }
        #endregion
        #region AnalysisCode2
        /// <summary>
        /// AnalysisCode2 lands under key 2 in the data view's dictionary, so a mapping with
        /// SlotIndex 2 shows this column's value.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode2",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode2")
        ]
        public string AnalysisCode2 { get { return this._oAnalysisCode2.GetString(); } }
        #endregion
        #region AnalysisCode3
        /// <summary>
        /// The twenty code entries differ only in their number: column AnalysisCode3 feeds
        /// _oAnalysisCode3, which backs property AnalysisCode3.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode3",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode3")
        ]
        public string AnalysisCode3 { get { return this._oAnalysisCode3.GetString(); } }
        #endregion
        #region AnalysisCode4
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode4",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode4")
        ]
        public string AnalysisCode4 { get { return this._oAnalysisCode4.GetString(); } }
        #endregion
        #region AnalysisCode5
        /// <summary>
        /// Declared as DbType.String and returned through GetString, as are all twenty analysis
        /// code columns.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode5",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode5")
        ]
        public string AnalysisCode5 { get { return this._oAnalysisCode5.GetString(); } }
        #endregion
        #region AnalysisCode6
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode6",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode6")
        ]
        public string AnalysisCode6 { get { return this._oAnalysisCode6.GetString(); } }
        #endregion
        #region AnalysisCode7
        /// <summary>
        /// Like the other codes it has only a getter, so this class offers no way to change the
        /// stored value.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode7",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode7")
        ]
        public string AnalysisCode7 { get { return this._oAnalysisCode7.GetString(); } }
        #endregion
        #region AnalysisCode8
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode8",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode8")
        ]
        public string AnalysisCode8 { get { return this._oAnalysisCode8.GetString(); } }
        #endregion
        #region AnalysisCode9
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode9",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode9")
        ]
        public string AnalysisCode9 { get { return this._oAnalysisCode9.GetString(); } }
        #endregion
        #region AnalysisCode10
        /// <summary>
        /// Slot 10: a mapping whose SlotIndex is 10 shows this value.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode10",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode10")
        ]
        public string AnalysisCode10 { get { return this._oAnalysisCode10.GetString(); } }
        #endregion
        #region AnalysisCode11
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode11",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode11")
        ]
        public string AnalysisCode11 { get { return this._oAnalysisCode11.GetString(); } }
        #endregion
        #region AnalysisCode12
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode12",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode12")
        ]
        public string AnalysisCode12 { get { return this._oAnalysisCode12.GetString(); } }
        #endregion
        #region AnalysisCode13
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode13",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode13")
        ]
        public string AnalysisCode13 { get { return this._oAnalysisCode13.GetString(); } }
        #endregion
        #region AnalysisCode14
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode14",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode14")
        ]
        public string AnalysisCode14 { get { return this._oAnalysisCode14.GetString(); } }
        #endregion
        #region AnalysisCode15
        /// <summary>
        /// Slot 15 in the data view's dictionary; the key and the column number must stay equal for
        /// mappings to pick the right value.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode15",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode15")
        ]
        public string AnalysisCode15 { get { return this._oAnalysisCode15.GetString(); } }
        #endregion
        #region AnalysisCode16
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode16",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode16")
        ]
        public string AnalysisCode16 { get { return this._oAnalysisCode16.GetString(); } }
        #endregion
        #region AnalysisCode17
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode17",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode17")
        ]
        public string AnalysisCode17 { get { return this._oAnalysisCode17.GetString(); } }
        #endregion
        #region AnalysisCode18
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode18",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode18")
        ]
        public string AnalysisCode18 { get { return this._oAnalysisCode18.GetString(); } }
        #endregion
        #region AnalysisCode19
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode19",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode19")
        ]
        public string AnalysisCode19 { get { return this._oAnalysisCode19.GetString(); } }
        #endregion
        #region AnalysisCode20
        /// <summary>
        /// The last slot. The data view adds keys 1 to 20 only, so a mapping with SlotIndex 21 or
        /// higher finds no value there and raises KeyNotFoundException.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      FieldPropertyName = "_oAnalysisCode20",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String,
                      ColumnName = "AnalysisCode20")
        ]
        public string AnalysisCode20 { get { return this._oAnalysisCode20.GetString(); } }
        #endregion
        #endregion

        #region Field Members
        /// <summary>
        /// Field holders named by the FieldPropertyName strings above; the properties read them
        /// through typed getters, and no code in this class assigns them.
        /// </summary>
        protected Field _oSLCustomerAccountID;
        /// <summary>
        /// _oAnalysisCode1 to _oAnalysisCode20 back the twenty string properties in the same
        /// numeric order.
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
    }
}
