/*
 * Maps each posted customer transaction row of SLPostedCustomerTran to read-only properties, plus
 * two names brought in from SYSTraderTranType and SYSModule and one computed amount. The FIELD_
 * constants are the names CustomerTransactionsDataView uses for its field list, exclusions and
 * foreign ID; most equal both a property and a column name, but a few do not, as noted at each
 * one. Every property getter reads a protected Field that its attribute names in
 * FieldPropertyName.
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
    [PersistentObject(TableName = "SLPostedCustomerTran")]
    public class CustomerTransactionsView : Sage.Common.DataAccess.View
    {
        /// <summary>
        /// Unlike the others, this constant's name drops the ID suffix, yet its value is the full
        /// SLPostedCustomerTranID property and column name.
        /// </summary>
        public const string FIELD_SLPOSTEDCUSTOMERTRAN              = "SLPostedCustomerTranID";
        public const string FIELD_SLCUSTOMERACCOUNTID               = "SLCustomerAccountID";
        /// <summary>
        /// Names a property, not a column: the value comes from the Name column of the joined
        /// SYSTraderTranType table.
        /// </summary>
        public const string FIELD_SYSTRADERTRANTYPE                 = "SYSTraderTranType";
        public const string FIELD_TRANSACTIONDATE                   = "TransactionDate";
        public const string FIELD_TRANSACTIONREFERENCE              = "TransactionReference";
        public const string FIELD_GOODSVALUEINACCOUNTCURRENCY       = "GoodsValueInAccountCurrency";
        public const string FIELD_TAXVALUE                          = "TaxValue";
        /// <summary>
        /// The value is DiscountValue, which is both the property and column name, not Discount.
        /// </summary>
        public const string FIELD_DISCOUNT                          = "DiscountValue";
        public const string FIELD_DISCOUNTPERCENT                   = "DiscountPercent";
        public const string FIELD_DAYSDISCOUNTVALID                 = "DaysDiscountValid";
        public const string FIELD_ALLOCATEDVALUE                    = "AllocatedValue";
        public const string FIELD_DUEDATE                           = "DueDate";
        public const string FIELD_POSTEDDATE                        = "PostedDate";
        /// <summary>
        /// Like FIELD_SYSTRADERTRANTYPE, this names a property filled from the Name column of the
        /// joined SYSModule table; on SLPostedCustomerTran, Source is the join column holding a
        /// SYSModuleID.
        /// </summary>
        public const string FIELD_SOURCE                            = "Source";
        /// <summary>
        /// The property is UniqueReference but the mapped column is UniqueReferenceNumber.
        /// </summary>
        public const string FIELD_UNIQUEREFERENCE                   = "UniqueReference";
        /// <summary>
        /// Names the computed amount below, which has no column; the data view recognises filters
        /// on it by this name, ignoring case.
        /// </summary>
        public const string FIELD_HASOUTSTANDINGVALUE               = "HasOutstandingValue";


        /// <summary>
        /// The only property here marked indexed and unique; SLCustomerAccountID below is marked
        /// neither.
        /// </summary>
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_SLPOSTEDCUSTOMERTRAN      , FieldPropertyName = "_oSLPostedCustomerTranID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long SLPostedCustomerTranID
        {
            get { return this._oSLPostedCustomerTranID.GetInt64(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_SLCUSTOMERACCOUNTID       , FieldPropertyName = "_oSLCustomerAccountID", IsIndexed = false, IsUnique = false, DbType = DbType.Int64)]
        public long SLCustomerAccountID
        {
            get { return this._oSLCustomerAccountID.GetInt64(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_TRANSACTIONDATE           , FieldPropertyName = "_oTransactionDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime TransactionDate
        {
            get { return this._oTransactionDate.GetDateTime(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_TRANSACTIONREFERENCE      , FieldPropertyName = "_oTransactionReference", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string TransactionReference
        {
            get { return this._oTransactionReference.GetString(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_GOODSVALUEINACCOUNTCURRENCY, FieldPropertyName = "_oGoodsValueInAccountCurrency", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal GoodsValueInAccountCurrency
        {
            get { return this._oGoodsValueInAccountCurrency.GetDecimal(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_TAXVALUE                  , FieldPropertyName = "_oTaxValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal TaxValue
        {
            get { return this._oTaxValue.GetDecimal(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_DISCOUNT                  , FieldPropertyName = "_oDiscountValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal DiscountValue
        {
            get { return this._oDiscountValue.GetDecimal(); }
        }
        /// <summary>
        /// The property is DiscountPercent but the column is DiscountPercentage, so
        /// FIELD_DISCOUNTPERCENT does not name the column.
        /// </summary>
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = "DiscountPercentage"            , FieldPropertyName = "_oDiscountPercent", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal DiscountPercent
        {
            get { return this._oDiscountPercent.GetDecimal(); }
        }
        /// <summary>
        /// Mapped and returned as a string, not as a number.
        /// </summary>
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_DAYSDISCOUNTVALID         , FieldPropertyName = "_oDaysDiscountValid", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string DaysDiscountValid
        {
            get { return this._oDaysDiscountValid.GetString(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_ALLOCATEDVALUE            , FieldPropertyName = "_oAllocatedValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal AllocatedValue
        {
            get { return this._oAllocatedValue.GetDecimal(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_DUEDATE                   , FieldPropertyName = "_oDueDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime DueDate
        {
            get { return this._oDueDate.GetDateTime(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = FIELD_POSTEDDATE                , FieldPropertyName = "_oPostedDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime PostedDate
        {
            get { return this._oPostedDate.GetDateTime(); }
        }
        [MetaDataField(TableName = "SLPostedCustomerTran", ColumnName = "UniqueReferenceNumber"         , FieldPropertyName = "_oUniqueReference", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string UniqueReference
        {
            get { return this._oUniqueReference.GetString(); }
        }

        /// <summary>
        /// This is a computed value, not a column: A = D - C with D = B + E, meaning
        /// GoodsValueInAccountCurrency plus TaxValue minus AllocatedValue. For example, with no tax
        /// 100 - 40 = 60. The result is a decimal amount, which the data view compares against 0 to
        /// implement Y and N.
        /// </summary>
        [Expression(ExpressionName = "Debit - Credit", ExpressionID="A")]
        [FieldExpression(FieldName = "GoodsValueInAccountCurrency", ID = "B")]
        [FieldExpression(FieldName = "TaxValue", ID = "E")]
        [BinaryExpression(ID = "D", LeftParameterID = "B", Operator = Sage.Common.Expressions.BinaryExpressionOperator.Add, RightParameterID = "E")]
        [BinaryExpression(ID = "A", LeftParameterID = "D", Operator = Sage.Common.Expressions.BinaryExpressionOperator.Subtract, RightParameterID = "C")]
        [FieldExpression(FieldName = "AllocatedValue", ID = "C")]
        [MetaDataField(Name="HasOutstandingValue", IsExpression=true, DbType=DbType.Decimal, IsTransient=true, FieldPropertyName="_oHasOutstandingValue")]
        public decimal HasOutstandingValue
        {
            // Worked with tax: goods 100, tax 20 and allocated 50 give D = 120 and A = 70. Marked
            // transient and defined only by the expression attributes, it has no TableName or
            // ColumnName.
            get { return this._oHasOutstandingValue.GetDecimal(); }
        }

        /// <summary>
        /// Both this and Source map a column called Name; only the TableName tells them apart, and
        /// each relies on its inner join in the data view.
        /// </summary>
        [MetaDataField(TableName = "SYSTraderTranType", ColumnName = "Name"                            , FieldPropertyName = "_oSYSTraderTranType", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string SYSTraderTranType
        {
            get { return this._oSYSTraderTranType.GetString(); }
        }
        [MetaDataField(TableName = "SYSModule", ColumnName = "Name"                                    , FieldPropertyName = "_oSource", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string Source
        {
            get { return this._oSource.GetString(); }
        }
        
        /// <summary>
        /// Each of these names is referenced by text in a FieldPropertyName above, so renaming one
        /// means changing that string too.
        /// </summary>
        protected Field _oSLPostedCustomerTranID;
        protected Field _oSLCustomerAccountID;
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
    }
}
