/*
 * Maps each posted supplier transaction row from PLPostedSupplierTran to a read-only object,
 * adding the transaction type name and source module name taken from the SYSTraderTranType and
 * SYSModule tables. The ObjectStore fills the protected Field slots named by each MetaDataField
 * attribute, and each getter converts its slot to the declared type. One property is not a column
 * at all: it is an expression the ObjectStore evaluates from three mapped values. The FIELD_
 * constants give the property names for code that addresses fields by string.
 */
using System;
using System.Data;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Data;
using Sage.Common.DataAccess;
using Sage.Common.Expressions;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	/// <summary>
	/// The objectstore mapping for SupplierTransactionsView
	/// </summary>
	[PersistentObject(TableName = "PLPostedSupplierTran")] 
	public class SupplierTransactionsView : View
	{
		#region Constructors

        /// <summary>
        /// Each constant holds the property name, and in two cases that differs from the database
        /// column: DiscountPercent reads the DiscountPercentage column and UniqueReference reads
        /// UniqueReferenceNumber, so these strings are not always valid column names.
        /// </summary>
        public const string FIELD_PLPOSTEDSUPPLIERTRAN = "PLPostedSupplierTranID";
        public const string FIELD_PLSUPPLIERACCOUNTID = "PLSupplierAccountID";
        public const string FIELD_SYSTRADERTRANTYPE = "SYSTraderTranType";
        public const string FIELD_TRANSACTIONDATE = "TransactionDate";
        public const string FIELD_TRANSACTIONREFERENCE = "TransactionReference";
        public const string FIELD_GOODSVALUEINACCOUNTCURRENCY = "GoodsValueInAccountCurrency";
        public const string FIELD_TAXVALUE = "TaxValue";
        public const string FIELD_DISCOUNT = "DiscountValue";
        public const string FIELD_DISCOUNTPERCENT = "DiscountPercent";
        public const string FIELD_DAYSDISCOUNTVALID = "DaysDiscountValid";
        public const string FIELD_ALLOCATEDVALUE = "AllocatedValue";
        public const string FIELD_DUEDATE = "DueDate";
        public const string FIELD_POSTEDDATE = "PostedDate";
        public const string FIELD_SOURCE = "Source";
        public const string FIELD_UNIQUEREFERENCE = "UniqueReference";
        public const string FIELD_HASOUTSTANDINGVALUE = "HasOutstandingValue";
        
		#endregion

		#region Fields
		
        /// <summary>
        /// Nothing in this class assigns these slots; the FieldPropertyName string on each
        /// property's attribute names the slot to populate, so renaming a field without updating
        /// that string breaks the link between the property and its column.
        /// </summary>
        protected Field _oPLPostedSupplierTranID;
        protected Field _oPLSupplierAccountID;
        protected Field _oSYSTraderTranType;
        protected Field _oTransactionDate;
        protected Field _oTransactionReference;
        protected Field _oGoodsValueInAccountCurrency;
        protected Field _oTaxValue;
        protected Field _oDiscountValue;
        protected Field _oDiscountPercent;
        protected Field _oDaysDiscountValid;
        protected Field _oAllocatedValue;
        protected Field _oDueDate;
        protected Field _oPostedDate;
        protected Field _oSource;
        protected Field _oUniqueReference;
        protected Field _oHasOutstandingValue;

		#endregion

        #region Properties

        /// <summary>
        /// Only the transaction ID is marked indexed and unique here; the supplier account ID below
        /// is mapped with both flags false.
        /// </summary>
        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "PLPostedSupplierTranID", FieldPropertyName = "_oPLPostedSupplierTranID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long PLPostedSupplierTranID
        {
            get { return _oPLPostedSupplierTranID.GetInt64(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "PLSupplierAccountID", FieldPropertyName = "_oPLSupplierAccountID", IsIndexed = false, IsUnique = false, DbType = DbType.Int64)]
        public long PLSupplierAccountID
        {
            get { return _oPLSupplierAccountID.GetInt64(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "TransactionDate", FieldPropertyName = "_oTransactionDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime TransactionDate
        {
            get { return _oTransactionDate.GetDateTime(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "TransactionReference", FieldPropertyName = "_oTransactionReference", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string TransactionReference
        {
            get { return _oTransactionReference.GetString(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "GoodsValueInAccountCurrency", FieldPropertyName = "_oGoodsValueInAccountCurrency", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal GoodsValueInAccountCurrency
        {
            get { return _oGoodsValueInAccountCurrency.GetDecimal(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "TaxValue", FieldPropertyName = "_oTaxValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal TaxValue
        {
            get { return _oTaxValue.GetDecimal(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "DiscountValue", FieldPropertyName = "_oDiscountValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal DiscountValue
        {
            get { return _oDiscountValue.GetDecimal(); }
        }

        /// <summary>
        /// The property and its constant are named DiscountPercent, but the column read is
        /// DiscountPercentage.
        /// </summary>
        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "DiscountPercentage", FieldPropertyName = "_oDiscountPercent", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal DiscountPercent
        {
            get { return _oDiscountPercent.GetDecimal(); }
        }

        /// <summary>
        /// Mapped and returned as a string, so the number of days is neither parsed nor checked
        /// here and callers get text rather than a number.
        /// </summary>
        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "DaysDiscountValid", FieldPropertyName = "_oDaysDiscountValid", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string DaysDiscountValid
        {
            get { return _oDaysDiscountValid.GetString(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "AllocatedValue", FieldPropertyName = "_oAllocatedValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal AllocatedValue
        {
            get { return _oAllocatedValue.GetDecimal(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "DueDate", FieldPropertyName = "_oDueDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime DueDate
        {
            get { return _oDueDate.GetDateTime(); }
        }

        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "PostedDate", FieldPropertyName = "_oPostedDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime PostedDate
        {
            get { return _oPostedDate.GetDateTime(); }
        }

        /// <summary>
        /// The UniqueReferenceNumber column surfaces under the shorter name UniqueReference.
        /// </summary>
        [MetaDataField(TableName = "PLPostedSupplierTran", ColumnName = "UniqueReferenceNumber", FieldPropertyName = "_oUniqueReference", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string UniqueReference
        {
            get { return _oUniqueReference.GetString(); }
        }

        /// <summary>
        /// Transient expression field with no column: it is computed as GoodsValueInAccountCurrency
        /// plus TaxValue minus AllocatedValue, so goods of 100.00 with no tax and 40.00 allocated
        /// gives 60.00, and a fully allocated row gives 0.
        /// </summary>
        [MetaDataField(Name="HasOutstandingValue", FieldPropertyName="_oHasOutstandingValue", DbType = DbType.Decimal, IsExpression = true, IsTransient = true)]
        [Expression(ExpressionName="Debit - Credit", ExpressionID = "A")]
        [FieldExpression(ID="B", FieldName="GoodsValueInAccountCurrency")]
        [FieldExpression(ID="C", FieldName="AllocatedValue")]
        [FieldExpression(ID="E", FieldName="TaxValue")]
        [BinaryExpression (ID="D", LeftParameterID="B", RightParameterID="E", Operator= BinaryExpressionOperator.Addition)]
        [BinaryExpression (ID="A", LeftParameterID="D", RightParameterID="C", Operator= BinaryExpressionOperator.Subtraction)]
        
        public decimal HasOutstandingValue
        {
            // The attributes form a tree linked by ID: the Expression attribute names node A as
            // the result, A subtracts C from D, D adds B and E, and B, C and E each name a
            // property mapped above, so renaming any of those properties or IDs breaks the chain.
            // Traced with goods 200.00, tax 40.00 and allocated 50.00: D is 240.00 and A is
            // 190.00. Being transient, the result is not stored in any column.
            get { return _oHasOutstandingValue.GetDecimal(); }
        }

        /// <summary>
        /// Both this property and Source read a column named Name, from SYSTraderTranType and
        /// SYSModule respectively, so their values depend on those tables being joined to the
        /// transaction row when it is read.
        /// </summary>
        [MetaDataField(TableName = "SYSTraderTranType", ColumnName = "Name", FieldPropertyName = "_oSYSTraderTranType", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string SYSTraderTranType
        {
            get { return _oSYSTraderTranType.GetString(); }
        }

        [MetaDataField(TableName = "SYSModule", ColumnName = "Name", FieldPropertyName = "_oSource", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string Source
        {
            get { return _oSource.GetString(); }
        }
        #endregion
	}
}
