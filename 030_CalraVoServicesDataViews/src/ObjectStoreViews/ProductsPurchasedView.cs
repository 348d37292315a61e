/*
 * Declares a read-only persistent view whose base table is SLCustomerAccount. Its properties map
 * columns from SLCustomerAccount, TransactionHistory, StockItem and StockItemStatus through
 * MetaDataFieldAttribute. Each attribute names the protected Field member that backs its property,
 * and each getter reads that member with a typed call such as GetInt64, GetDecimal or GetDateTime.
 * The public string constants give the property names. No property has a setter, so the view only
 * exposes values held in its Field members.
 */
using System;
using System.Text;

using System.Data;
using Sage.Data;
using Sage.Common.DataAccess;
using Sage.Common.VersionInfo;
using Sage.Common;
using Sage.Common.Data;
using Sage.Common.Util;
using Sage.Common.Clone;
using Sage.Common.Context;
using Sage.Common.Syndication;
using Sage.Common.Messaging;
using Sage.Common.Serialization;
using Sage.Utils;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    /// <summary>
    /// TableName ties the whole view to SLCustomerAccount, the same table named by the
    /// CustomerAccountID and CustomerAccountNumber attributes.
    /// </summary>
    [PersistentObject(TableName = TABLENAME)]
	public class ProductsPurchasedView : Sage.Common.DataAccess.View
	{
        /// <summary>
        /// The two SLCustomerAccount attributes below write this table name as literal text instead
        /// of using this constant.
        /// </summary>
        private const string TABLENAME = "SLCustomerAccount";

        #region FIELD CONSTANTS

        /// <summary>
        /// Every constant equals a property name, which is not always the column name.
        /// CustomerAccountID reads column SLCustomerAccountID, UnitCost reads UnitCostPrice,
        /// IssuePrice reads UnitIssuePrice, and StockItemID reads ItemID.
        /// </summary>
        public const string FIELD_CUSTOMERACCOUNTID = "CustomerAccountID";

        public const string FIELD_CUSTOMERACCOUNTNUMBER = "CustomerAccountNumber";

        public const string FIELD_TRANSACTIONHISTORYID = "TransactionHistoryID";

        public const string FIELD_TRANSACTIONTYPEID = "TransactionTypeID";

        public const string FIELD_TRANSACTIONDATE = "TransactionDate";

        public const string FIELD_QUANTITY = "Quantity";

        public const string FIELD_PRODUCTCODE = "Code";

        public const string FIELD_NAME = "Name";

        public const string FIELD_ISSUEVALUE = "IssueValue";

        public const string FIELD_PostedDate = "PostedDate";

        public const string FIELD_SOURCEAREAREFERENCE = "SourceAreaReference";

        public const string FIELD_STOCKITEMID = "StockItemID";

        public const string FIELD_STOCKITEMSTATUSNAME = "StockItemStatusName";

        public const string FIELD_UNITCOST = "UnitCost";

        public const string FIELD_ISSUEPRICE = "IssuePrice";

        public const string FIELD_UNITDISCOUNTVALUE = "UnitDiscountValue";

        public const string FIELD_TOTALORDERDISCOUNT = "TotalOrderDiscount";
        
        public const string FIELD_COSTVALUE = "CostValue";

        #endregion FIELD CONSTANTS



        #region PROPERTY FIELDS

        /// <summary>
        /// Each of these members is referred to by name in a FieldPropertyName string below.
        /// Renaming one means changing that string as well.
        /// </summary>
        protected Field _oCustomerAccountID;

        protected Field _oCustomerAccountNumber;

        protected Field _oTransactionHistoryID;

        protected Field _oTransactionTypeID;

        protected Field _oTransactionDate;

        protected Field _oQuantity;

        protected Field _oCode;

        protected Field _oName;

        protected Field _oIssueValue;

        protected Field _oPostedDate;

        protected Field _oSourceAreaReference;

        protected Field _oStockItemID;

        protected Field _oStockItemStatusName;

        protected Field _oUnitCost;

        protected Field _oIssuePrice;

        protected Field _oUnitDiscountValue;

        protected Field _oTotalOrderDiscount;

        protected Field _oCostValue;

        #endregion PROPERTY FIELDS


        #region PROPERTIES

        /// <summary>
        /// The column SLCustomerAccountID is exposed as CustomerAccountID. GetInt64 returns a long,
        /// matching the declared Int64 column type.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "SLCustomerAccount", ColumnName = "SLCustomerAccountID", FieldPropertyName = "_oCustomerAccountID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long CustomerAccountID
		{
			get { return _oCustomerAccountID.GetInt64(); }
		}

		/// <summary>
		/// CustomerAccountNumber, Code, Name and StockItemStatusName are read with ToString, while
		/// SourceAreaReference is read with GetString.
		/// </summary>
		[MetaDataFieldAttribute(TableName = "SLCustomerAccount", ColumnName = "CustomerAccountNumber", FieldPropertyName = "_oCustomerAccountNumber", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
		public string CustomerAccountNumber
		{
            get { return _oCustomerAccountNumber.ToString(); }
		}

        /// <summary>
        /// From here most columns come from TransactionHistory. Only Code and Name (StockItem) and
        /// StockItemStatusName (StockItemStatus) name other tables.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "TransactionHistoryID", FieldPropertyName = "_oTransactionHistoryID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long TransactionHistoryID
        {
            get { return _oTransactionHistoryID.GetInt64(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "TransactionTypeID", FieldPropertyName = "_oTransactionTypeID", IsIndexed = true, IsUnique = false, DbType = DbType.Int64)]
        public long TransactionTypeID
        {
            get { return _oTransactionTypeID.GetInt64(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "TransactionDate", FieldPropertyName = "_oTransactionDate", IsIndexed = false, IsUnique = false, DbType = DbType.DateTime)]
        public DateTime TransactionDate
        {
            get { return _oTransactionDate.GetDateTime(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "Quantity", FieldPropertyName = "_oQuantity", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal Quantity
        {
            get { return _oQuantity.GetDecimal(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "IssueValue", FieldPropertyName = "_oIssueValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal IssueValue
        {
            get { return _oIssueValue.GetDecimal(); }
        }
        
        /// <summary>
        /// Column UnitCostPrice is exposed under the property name UnitCost, and its constant gives
        /// the property name.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "UnitCostPrice", FieldPropertyName = "_oUnitCost", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal UnitCost
        {
            get { return _oUnitCost.GetDecimal(); }
        }

        /// <summary>
        /// Column UnitIssuePrice is exposed under the property name IssuePrice.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "UnitIssuePrice", FieldPropertyName = "_oIssuePrice", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal IssuePrice
        {
            get { return _oIssuePrice.GetDecimal(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "UnitDiscountValue", FieldPropertyName = "_oUnitDiscountValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal UnitDiscountValue
        {
            get { return _oUnitDiscountValue.GetDecimal(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "TotalOrderDiscount", FieldPropertyName = "_oTotalOrderDiscount", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal TotalOrderDiscount
        {
            get { return _oTotalOrderDiscount.GetDecimal(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "CostValue", FieldPropertyName = "_oCostValue", IsIndexed = false, IsUnique = false, DbType = DbType.Decimal)]
        public decimal CostValue
        {
            get { return _oCostValue.GetDecimal(); }
        }

        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "SourceAreaReference", FieldPropertyName = "_oSourceAreaReference", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string SourceAreaReference
        {
            get { return _oSourceAreaReference.GetString(); }
        }

        /// <summary>
        /// PostedDate is declared as DbType.Date while TransactionDate is DateTime. Both are read
        /// with GetDateTime.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "PostedDate", FieldPropertyName = "_oPostedDate", IsIndexed = false, IsUnique = false, DbType = DbType.Date)]
        public DateTime PostedDate
        {
            get { return _oPostedDate.GetDateTime(); }
        }
        
        [MetaDataFieldAttribute(TableName = "StockItem", ColumnName = "Code", FieldPropertyName = "_oCode", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string Code
        {
            get { return _oCode.ToString(); }
        }

        [MetaDataFieldAttribute(TableName = "StockItem", ColumnName = "Name", FieldPropertyName = "_oName", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string Name
        {
            get { return _oName.ToString(); }
        }

        /// <summary>
        /// This property and ItemID below map the same ItemID column and the same _oStockItemID
        /// member, so both return one value under two names.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "ItemID", FieldPropertyName = "_oStockItemID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long StockItemID
        {
            get { return _oStockItemID.GetInt64(); }
        }

        /// <summary>
        /// FIELD_STOCKITEMID gives only the StockItemID name. No constant names this ItemID
        /// property.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "TransactionHistory", ColumnName = "ItemID", FieldPropertyName = "_oStockItemID", IsIndexed = true, IsUnique = true, DbType = DbType.Int64)]
        public long ItemID
        {
            get { return _oStockItemID.GetInt64(); }
        }

        /// <summary>
        /// Read from StockItemStatus, a separate table from both TransactionHistory and StockItem.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "StockItemStatus", ColumnName = "StockItemStatusName", FieldPropertyName = "_oStockItemStatusName", IsIndexed = false, IsUnique = false, DbType = DbType.String)]
        public string StockItemStatusName
        {
            get { return _oStockItemStatusName.ToString(); }
        }

        #endregion PROPERTIES
    }
}
