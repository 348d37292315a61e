/*
 * Maps one row of the AnalysisCodeMapping table to a read-only object through the object store.
 * Each public property reads its value from a protected Field that the store fills when the row is
 * loaded. The MetaDataField attribute on each property names the column, its database type and the
 * Field it binds to. The two string constants give column names for callers that refer to fields
 * by name.
 */
using System;
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Summary description for AnalysisCodeMapping
    /// </summary>
    [PersistentObject(TableName = "AnalysisCodeMapping", Name = "AnalysisCodeMapping")]
    public class AnalysisCodeMapping : PersistentObject
    {
        /// <summary>
        /// Class Name Field Name
        /// </summary>
        public const string FIELD_CLASSNAME = "ClassName";

        /// <summary>
        /// Analysis Code ID Field Name
        /// </summary>
        public const string FIELD_ANALYSISCODEID = "AnalysisCodeID";

        /// <summary>
        /// Each Field is referred to by its exact name in a FieldPropertyName attribute below, so a
        /// Field and its attribute must be renamed together.
        /// </summary>
        protected Field _oSlotIndex;
        protected Field _oClassName;
        protected Field _oFriendlyPropertyName;
        protected Field _oAnalysisCodeID;

        /// <summary>
        /// SlotIndex
        /// </summary>
        [MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oSlotIndex", ColumnName = "SlotIndex", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int32)]
        public int SlotIndex
        {
            get
            {
                // No property has a setter, so values come only from what the store read. The Get
                // call used matches the declared DbType: Int32 here, Int64 for AnalysisCodeID.
                return _oSlotIndex.GetInt32();
            }
        }

        /// <summary>
        /// AnalysisCodeID
        /// </summary>
        [MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oAnalysisCodeID", ColumnName = "AnalysisCodeID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public long AnalysisCodeID
        {
            get
            {
                return _oAnalysisCodeID.GetInt64();
            }
        }

        /// <summary>
        /// ClassName
        /// </summary>
        [MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oClassName", ColumnName = "ClassName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string ClassName
        {
            get
            {
                return _oClassName.GetString();
            }
        }

        /// <summary>
        /// FriendlyPropertyName
        /// </summary>
        [MetaDataField(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oFriendlyPropertyName", ColumnName = "FriendlyPropertyName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string FriendlyPropertyName
        {
            get
            {
                return _oFriendlyPropertyName.GetString();
            }
        }
    }
}
