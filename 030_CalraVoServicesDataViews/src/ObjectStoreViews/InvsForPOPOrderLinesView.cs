/*
 * Maps one POPInvoiceCreditLine row, plus the name of its invoice/credit type from a joined table,
 * to read-only typed properties. Each getter reads the protected Field that its MetaDataField
 * attribute names. InvsForPOPOrderLinesDataView builds collections of these rows and adds the join
 * to POPInvoiceCreditType that the type property depends on.
 */
using System;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;


namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// Base table. All properties except POPInvoiceCreditType come from its columns.
    /// </summary>
    [PersistentObject(TableName = "POPInvoiceCreditLine")]
    public class InvsForPOPOrderLinesView : Sage.Common.DataAccess.View
    {
        /// <summary>
        /// Column names as strings, one per property, matching the data view's field list.
        /// FIELD_POPINVOICECREDIT holds the line ID column name.
        /// </summary>
        public const string FIELD_POPINVOICECREDIT = "POPInvoiceCreditLineID";
        public const string FIELD_POPORDERRETURNLINEID = "POPOrderReturnLineID";
        public const string FIELD_POPINVOICECREDITYPE = "POPInvoiceCreditType";
        public const string FIELD_INVOICECREDITQUANTITY = "InvoiceCreditQuantity";
        public const string FIELD_RECEIPTRETURNQUANTITY = "ReceiptReturnQuantity";
        public const string FIELD_INVOICECREDITDATE = "InvoiceCreditDate";
        public const string FIELD_DISCOUNTEDUNITPRICE = "DiscountedUnitPrice";
        public const string FIELD_LINETAXVALUE = "LineTaxValue";
        public const string FIELD_LINETOTALVALUE = "LineTotalValue";

        /// <summary>
        /// Holders named by the FieldPropertyName strings. They are never assigned in this class,
        /// only read by the getters.
        /// </summary>
        protected Field _oPOPInvoiceCreditLineID;
        protected Field _oPOPOrderReturnLineID;
        protected Field _oPOPInvoiceCreditType;
        protected Field _oInvoiceCreditQuantity;
        protected Field _oReceiptReturnQuantity;
        protected Field _oInvoiceCreditDate;
        protected Field _oDiscountedUnitPrice;
        protected Field _oLineTaxValue;
        protected Field _oLineTotalValue;


        /// <summary>
        /// The line's own key, flagged indexed and unique. POPOrderReturnLineID is not unique, so
        /// several lines may carry the same order line ID.
        /// </summary>
        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "POPInvoiceCreditLineID", FieldPropertyName = "_oPOPInvoiceCreditLineID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public long POPInvoiceCreditLineID
        {
            get { return _oPOPInvoiceCreditLineID.GetInt64(); }
        }

        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "POPOrderReturnLineID", FieldPropertyName = "_oPOPOrderReturnLineID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public long POPOrderReturnLineID
        {
            get { return _oPOPOrderReturnLineID.GetInt64(); }
        }

        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "InvoiceCreditQuantity", FieldPropertyName = "_oInvoiceCreditQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal InvoiceCreditQuantity
        {
            get { return _oInvoiceCreditQuantity.GetDecimal(); }
        }

        /// <summary>
        /// Taken from this line table as its own column. The SOP view carries OutstandingQuantity
        /// and ItemPrice in this place instead.
        /// </summary>
        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "ReceiptReturnQuantity", FieldPropertyName = "_oReceiptReturnQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal ReceiptReturnQuantity
        {
            get { return _oReceiptReturnQuantity.GetDecimal(); }
        }

        /// <summary>
        /// A single stored per-unit price after discount. Unlike the SOP view, there is no separate
        /// discount percent column to combine with it.
        /// </summary>
        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "DiscountedUnitPrice", FieldPropertyName = "_oDiscountedUnitPrice", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal DiscountedUnitPrice
        {
            get { return _oDiscountedUnitPrice.GetDecimal(); }
        }

        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "LineTotalValue", FieldPropertyName = "_oLineTotalValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal LineTotalValue
        {
            get { return _oLineTotalValue.GetDecimal(); }
        }


        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "LineTaxValue", FieldPropertyName = "_oLineTaxValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public decimal LineTaxValue
        {
            get { return _oLineTaxValue.GetDecimal(); }
        }

        [MetaDataField(TableName = "POPInvoiceCreditLine", ColumnName = "InvoiceCreditDate", FieldPropertyName = "_oInvoiceCreditDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
        public DateTime InvoiceCreditDate
        {
            get { return _oInvoiceCreditDate.GetDateTime(); }
        }

        /// <summary>
        /// Reads Name from POPInvoiceCreditType, reached by the single left join the data view
        /// declares on POPInvoiceCreditTypeID. A line with no matching type still loads, without a
        /// type name.
        /// </summary>
        [MetaDataField(TableName = "POPInvoiceCreditType", ColumnName = "Name", FieldPropertyName = "_oPOPInvoiceCreditType", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public string POPInvoiceCreditType
        {
            get { return _oPOPInvoiceCreditType.GetString(); }
        }
    }
}
