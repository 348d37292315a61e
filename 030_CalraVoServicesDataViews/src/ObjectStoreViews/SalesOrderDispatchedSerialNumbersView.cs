/*
 * Describes a read-only, multi-table row for serial-numbered sales order despatches. Each row
 * carries the despatch note number and date, the quantity, the identification number, the stock
 * item code and name, and the order's id and document number. Each property reads a Field bound by
 * its MetaDataField attribute to a column of the table named there. The string constants let
 * callers refer to these values by name.
 */
using System;
using System.Text;
using Sage.Common.DataAccess;
using Sage.ObjectStore.Builder;
using Sage.ObjectStore;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// Rows are rooted at SOPOrderReturn. The other tables named in the attributes below are
    /// reached only through the joins that SalesOrderDispatchedSerialNumbersDataView passes to its
    /// ERPCollection.
    /// </summary>
    [PersistentObject(TableName = "SOPOrderReturn")]
    public class SalesOrderDispatchedSerialNumbersView : View
    {
        /// <summary>
        /// These constants match the property names, which are also the strings in that data view's
        /// field list that DataView.ProcessResults uses to read values.
        /// </summary>
        public const string FIELD_DESPATCHNOTENUMBER = "DespatchNoteNumber";
        public const string FIELD_DESPATCHDATE = "DespatchDate";
        public const string FIELD_DESPATCHQTY = "DespatchQty";
        public const string FIELD_IDENTIFICATIONNO = "IdentificationNo";
        public const string FIELD_ITEMCODE = "ItemCode";
        public const string FIELD_ITEMNAME = "ItemName";
        public const string FIELD_SOPORDERRETURNID = "SOPOrderReturnID";
        public const string FIELD_DOCUMENTNUMBER = "DocumentNumber";

        protected Field _oDespatchNoteNumber;
        protected Field _oDespatchDate;
        protected Field _oDespatchQty;
        protected Field _oIdentificationNo;
        protected Field _oItemCode;
        protected Field _oItemName;
        protected Field _oSOPOrderReturnID;
        protected Field _oDocumentNo;

        /// <summary>
        /// Despatch Note Number
        /// </summary>
        [MetaDataField(TableName = "SOPDespatchReceipt", ColumnName = "DocumentNo", FieldPropertyName = "_oDespatchNoteNumber", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string DespatchNoteNumber
        {
            // DespatchNoteNumber and DocumentNumber both come from columns called DocumentNo, one
            // on SOPDespatchReceipt and one on SOPOrderReturn. The property names keep them apart
            // in the view.
            get { return _oDespatchNoteNumber.GetString(); }
        }

        /// <summary>
        /// Despatch Date
        /// </summary>
        [MetaDataField(TableName = "SOPDespatchReceipt", ColumnName = "DespatchReceiptDate", FieldPropertyName = "_oDespatchDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public DateTime DespatchDate
        {
            get { return _oDespatchDate.GetDateTime(); }
        }

        /// <summary>
        /// Sop Order Return ID
        /// </summary>
        [MetaDataField(TableName = "SOPOrderReturn", FieldPropertyName = "_oSOPOrderReturnID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public Int64 SOPOrderReturnID
        {
            // This is the column the data view's ForeignID names, so foreign-key filters land
            // here.
            get { return _oSOPOrderReturnID.GetInt64(); }
        }

        /// <summary>
        /// Despatch Quantity
        /// </summary>
        [MetaDataField(TableName = "TraceSOPDespRcptLine", ColumnName = "Quantity", FieldPropertyName = "_oDespatchQty", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal DespatchQty
        {
            // The quantity comes from the traceable despatch line, so each row gives the quantity
            // for one identification number rather than for the whole despatch line.
            get { return _oDespatchQty.GetDecimal(); }
        }

        /// <summary>
        /// Identification Number
        /// </summary>
        [MetaDataField(TableName = "TraceableItem", ColumnName = "IdentificationNo", FieldPropertyName = "_oIdentificationNo", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string IdentificationNo
        {
            get { return _oIdentificationNo.GetString(); }
        }

        /// <summary>
        /// Item Code
        /// </summary>
        [MetaDataField(TableName = "StockItem", ColumnName = "Code", FieldPropertyName = "_oItemCode", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string ItemCode
        {
            get { return _oItemCode.GetString(); }
        }

        /// <summary>
        /// Item Name
        /// </summary>
        [MetaDataField(TableName = "StockItem", ColumnName = "Name", FieldPropertyName = "_oItemName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string ItemName
        {
            get { return _oItemName.GetString(); }
        }

        /// <summary>
        /// Document No
        /// </summary>
        [MetaDataField(TableName = "SOPOrderReturn", ColumnName = "DocumentNo", FieldPropertyName = "_oDocumentNo", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string DocumentNumber
        {
            get { return _oDocumentNo.GetString(); }
        }
    }
}
