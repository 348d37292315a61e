/*
 * Maps one SOPInvoiceCreditLine row, plus the type name from a joined table, to read-only typed
 * properties. Each getter reads the protected Field that its MetaDataField attribute names by
 * string. InvoicesForOrderLinesDataView builds collections of these rows and supplies the joins
 * that the SOPInvoiceCreditType property depends on.
 */
using System;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;


namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// Base table for the view. Every property except SOPInvoiceCreditType reads a column of this
    /// table.
    /// </summary>
    [PersistentObject(TableName = "SOPInvoiceCreditLine")]
    public class InvoicesForOrderLinesView : Sage.Common.DataAccess.View
    {

        /// <summary>
        /// Column names as strings. Some constant names differ from their values;
        /// FIELD_SOPINVOICECREDIT, for example, holds the line ID column name. Match on the value,
        /// not the constant name.
        /// </summary>
        public const string FIELD_SOPINVOICECREDIT = "SOPInvoiceCreditLineID";
        public const string FIELD_SOPORDERRETURNLINEID = "SOPOrderReturnLineID";
        public const string FIELD_SOPINVOICECREDITYPE = "SOPInvoiceCreditType";
        public const string FIELD_INVOICECREDITQUANTITY = "InvoiceCreditQuantity";
        public const string FIELD_OUTSTANDINGQUANTITY = "OutstandingQuantity";
        public const string FIELD_INVOICECREDITDATE = "InvoiceCreditDate";
        public const string FIELD_ITEMPRICE = "ItemPrice";
        public const string FIELD_LINEDISCOUNTPERENT = "LineDiscountPercent";
        public const string FIELD_LINETAXVALUE = "LineTaxValue";
        public const string FIELD_LINETOTALVALUE = "LineTotalValue";


        /// <summary>
        /// Backing holders named by the FieldPropertyName strings below, so renaming one means
        /// updating that string too. None is assigned in this class.
        /// </summary>
        protected Field _oSOPInvoiceCreditLineID;
        protected Field _oSOPOrderReturnLineID;
        protected Field _oSOPInvoiceCreditType;
        protected Field _oInvoiceCreditQuantity;
        protected Field _oOutstandingQuantity;
        protected Field _oInvoiceCreditDate;
        protected Field _oItemPrice;
        protected Field _oLineDiscountPercent;
        protected Field _oLineTaxValue;
        protected Field _oLineTotalValue;
        

        /// <summary>
        /// The line's own ID, the only property flagged both indexed and unique.
        /// SOPOrderReturnLineID below is the link to the order line and is neither.
        /// </summary>
        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "SOPInvoiceCreditLineID", FieldPropertyName = "_oSOPInvoiceCreditLineID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public long SOPInvoiceCreditLineID
        {
            get { return _oSOPInvoiceCreditLineID.GetInt64(); }
        }

        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "SOPOrderReturnLineID", FieldPropertyName = "_oSOPOrderReturnLineID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public long SOPOrderReturnLineID
        {
            get { return _oSOPOrderReturnLineID.GetInt64(); }
        }

        /// <summary>
        /// Quantities and amounts are read with GetDecimal and returned as decimal, keeping exact
        /// base-10 values, unlike the double money properties of CustomerView.
        /// </summary>
        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "InvoiceCreditQuantity", FieldPropertyName = "_oInvoiceCreditQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal InvoiceCreditQuantity
        {
            get { return _oInvoiceCreditQuantity.GetDecimal(); }
        }

        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "OutstandingQuantity", FieldPropertyName = "_oOutstandingQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal OutstandingQuantity
        {
            get { return _oOutstandingQuantity.GetDecimal(); }
        }

        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "ItemPrice", FieldPropertyName = "_oItemPrice", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal ItemPrice
        {
            get { return _oItemPrice.GetDecimal(); }
        }

        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "LineDiscountPercent", FieldPropertyName = "_oLineDiscountPercent", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal LineDiscountPercent
        {
            get { return _oLineDiscountPercent.GetDecimal(); }
        }


        /// <summary>
        /// LineTotalValue and LineTaxValue are read as two separate columns; nothing here adds one
        /// to the other.
        /// </summary>
        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "LineTotalValue", FieldPropertyName = "_oLineTotalValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal LineTotalValue
        {
            get { return _oLineTotalValue.GetDecimal(); }
        }

        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "LineTaxValue", FieldPropertyName = "_oLineTaxValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal LineTaxValue
        {
            get { return _oLineTaxValue.GetDecimal(); }
        }

         
        [MetaDataField(TableName = "SOPInvoiceCreditLine", ColumnName = "InvoiceCreditDate", FieldPropertyName = "_oInvoiceCreditDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public DateTime InvoiceCreditDate
        {
            get { return _oInvoiceCreditDate.GetDateTime(); }
        }

        /// <summary>
        /// Reads the Name column of SOPInvoiceCreditType, not a column of the line table. It has a
        /// value only when the data view's joins reach that table. A line with no matching type
        /// under those left joins has no name to return.
        /// </summary>
        [MetaDataField(TableName = "SOPInvoiceCreditType", ColumnName = "Name", FieldPropertyName = "_oSOPInvoiceCreditType", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string SOPInvoiceCreditType
        {
            get { return _oSOPInvoiceCreditType.GetString(); }
        }

    }
}
