/*
 * Describes one result row made from a POPOrderReturnLine row and columns from the joined
 * SOPOrderReturn, SLCustomerAccount, POPOrderReturn, PLSupplierAccount and SYSCurrency tables. The
 * PersistentObject attribute names POPOrderReturnLine as the base table. Each property's
 * MetaDataField names the table and column it reads, and its FieldPropertyName string points at
 * the protected Field holding the value. The joins that make the other tables reachable are built
 * in SOPBackToBackDataView, whose field list names these twelve properties.
 */
using System;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.DataAccess;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
    using System.Data;

    /// <summary>
    /// Only the base table is named here; columns from the other tables resolve only when the
    /// collection is built with the matching joins.
    /// </summary>
    [
    PersistentObject(TableName = "POPOrderReturnLine")
    ]
    public class SOPBackToBackView
        : View
    {
        #region Field Constants
        /// <summary>
        /// Column names used in the attributes below; several differ from the property names, e.g.
        /// FIELD_POPSUPPLIERCURRENCY is the Symbol column of SYSCurrency.
        /// </summary>
        public const string FIELD_SOPORDERRETURNID = "SOPOrderReturnID";
        public const string FIELD_CUSTOMERACCOUNTNUMBER = "CustomerAccountNumber";
        public const string FIELD_CUSTOMERACCOUNTNAME = "CustomerAccountName";
        public const string FIELD_SOPPROMISEDDELIVERYDATE = "PromisedDeliveryDate";
        public const string FIELD_POPDOCUMENTDATE = "DocumentDate";
        /// <summary>
        /// Holds "POPDocumentNo", while the DocumentNo attribute below gives its column as the
        /// literal "DocumentNo".
        /// </summary>
        public const string FIELD_POPDOCUMENTNO = "POPDocumentNo";
        public const string FIELD_STOCKITEMCODE = "ItemCode";
        public const string FIELD_LINEQUANTITY = "LineQuantity";
        public const string FIELD_POPUNITBUYINGPRICE = "UnitBuyingPrice";
        public const string FIELD_POPLINETOTALVALUE = "LineTotalValue";
        public const string FIELD_POPSUPPLIERCURRENCY = "Symbol";
        public const string FIELD_SUPPLIERACCOUNTNAME = "SupplierAccountName";
        #endregion

        #region Constructor (s)
        /// <summary>
        /// Parameterless; no Field is assigned here.
        /// </summary>
        public SOPBackToBackView()
        {
        }
        #endregion

        #region Member (s)
        #region SOPOrderReturnID
        /// <summary>
        /// SOPOrderReturnID is the data view's ForeignID, so a filter on that name selects lines by
        /// their sales order; the attribute marks it indexed and unique.
        /// </summary>
        [
        MetaDataField(TableName = "SOPOrderReturn",
                      ColumnName = FIELD_SOPORDERRETURNID,
                      FieldPropertyName = "_oSOPOrderReturnID",
                      IsIndexed = true,
                      IsUnique = true,
                      DbType = DbType.Int64)
        ]
        public long SOPOrderReturnID { get { return this._oSOPOrderReturnID.GetInt64(); } }
        #endregion
        #region PromisedDeliveryDate
        /// <summary>
        /// Property PromisedDeliveryDate is backed by _oSOPPromisedDeliveryDate; they are linked
        /// only through the FieldPropertyName string, so a rename must update both.
        /// </summary>
        [
        MetaDataField(TableName = "SOPOrderReturn",
                      ColumnName = FIELD_SOPPROMISEDDELIVERYDATE,
                      FieldPropertyName = "_oSOPPromisedDeliveryDate",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.DateTime)
        ]
        public DateTime PromisedDeliveryDate { get { return this._oSOPPromisedDeliveryDate.GetDateTime(); } }
        #endregion
        #region CustomerAccountName
        /// <summary>
        /// SLCustomerAccount is reached through SOPOrderReturn.CustomerID, so the customer shown is
        /// the one on the linked sales order.
        /// </summary>
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      ColumnName = FIELD_CUSTOMERACCOUNTNAME,
                      FieldPropertyName = "_oCustomerAccountName",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String)
        ]
        public string CustomerAccountName { get { return this._oCustomerAccountName.GetString(); } }
        #endregion
        #region CustomerAccountNumber
        [
        MetaDataField(TableName = "SLCustomerAccount",
                      ColumnName = FIELD_CUSTOMERACCOUNTNUMBER,
                      FieldPropertyName = "_oCustomerAccountNumber",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String)
        ]
        public string CustomerAccountNumber { get { return this._oCustomerAccountNumber.GetString(); } }
        #endregion
        #region DocumentNo
        /// <summary>
        /// Column DocumentNo of POPOrderReturn, which the data view joins to the line on
        /// POPOrderReturnID.
        /// </summary>
        [
        MetaDataField(TableName = "POPOrderReturn",
                      ColumnName = "DocumentNo",
                      FieldPropertyName = "_oPOPDocumentNo",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String)
        ]
        public string DocumentNo { get { return this._oPOPDocumentNo.GetString(); } }
        #endregion
        #region DocumentDate
        [
        MetaDataField(TableName = "POPOrderReturn",
                      ColumnName = FIELD_POPDOCUMENTDATE,
                      FieldPropertyName = "_oPOPDocumentDate",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.DateTime)
        ]
        public DateTime DocumentDate { get { return this._oPOPDocumentDate.GetDateTime(); } }
        #endregion
        #region ItemCode
        /// <summary>
        /// Property ItemCode reads the line's ItemCode column through _oStockItemCode.
        /// </summary>
        [
        MetaDataField(TableName = "POPOrderReturnLine",
                      ColumnName = FIELD_STOCKITEMCODE,
                      FieldPropertyName = "_oStockItemCode",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String)
        ]
        public string ItemCode { get { return this._oStockItemCode.GetString(); } }
        #endregion
        #region LineQuantity
        /// <summary>
        /// LineQuantity, UnitBuyingPrice and LineTotalValue come from the line itself and are read
        /// with GetDecimal.
        /// </summary>
        [
        MetaDataField(TableName = "POPOrderReturnLine",
                      ColumnName = FIELD_LINEQUANTITY,
                      FieldPropertyName = "_oLineQuantity",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.Decimal)
        ]
        public decimal LineQuantity { get { return this._oLineQuantity.GetDecimal(); } }
        #endregion
        #region UnitBuyingPrice
        [
        MetaDataField(TableName = "POPOrderReturnLine",
                      ColumnName = FIELD_POPUNITBUYINGPRICE,
                      FieldPropertyName = "_oPOPUnitBuyingPrice",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.Decimal)
        ]
        public decimal UnitBuyingPrice { get { return this._oPOPUnitBuyingPrice.GetDecimal(); } }
        #endregion
        #region LineTotalValue
        [
        MetaDataField(TableName = "POPOrderReturnLine",
                      ColumnName = FIELD_POPLINETOTALVALUE,
                      FieldPropertyName = "_oPOPLineTotalValue",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.Decimal)
        ]
        public decimal LineTotalValue { get { return this._oPOPLineTotalValue.GetDecimal(); } }
        #endregion
        #region Symbol
        /// <summary>
        /// SYSCurrency is joined through PLSupplierAccount.SYSCurrencyID, so Symbol belongs to the
        /// supplier's currency; the column is declared AnsiString but read with GetString.
        /// </summary>
        [
        MetaDataField(TableName = "SYSCurrency",
                      ColumnName = FIELD_POPSUPPLIERCURRENCY,
                      FieldPropertyName = "_oPOPSupplierCurrency",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.AnsiString)
        ]
        public string Symbol { get { return this._oPOPSupplierCurrency.GetString(); } }
        #endregion
        #region SupplierAccountName
        /// <summary>
        /// Reached from POPOrderReturn.SupplierID to PLSupplierAccount.PLSupplierAccountID.
        /// </summary>
        [
        MetaDataField(TableName = "PLSupplierAccount",
                      ColumnName = FIELD_SUPPLIERACCOUNTNAME,
                      FieldPropertyName = "_oSupplierAccountName",
                      IsIndexed = false,
                      IsUnique = false,
                      DbType = DbType.String)
        ]
        public string SupplierAccountName { get { return this._oSupplierAccountName.GetString(); } }
        #endregion
        #endregion

        #region Field Members
        /// <summary>
        /// One Field per property, each named in a FieldPropertyName; none is assigned in this
        /// class.
        /// </summary>
        protected Field _oSOPOrderReturnID;
        protected Field _oCustomerAccountNumber;
        protected Field _oCustomerAccountName;
        protected Field _oSOPPromisedDeliveryDate;
        protected Field _oPOPDocumentDate;
        protected Field _oPOPDocumentNo;
        protected Field _oStockItemCode;
        protected Field _oLineQuantity;
        protected Field _oPOPUnitBuyingPrice;
        protected Field _oPOPLineTotalValue;
        protected Field _oPOPSupplierCurrency;
        protected Field _oSupplierAccountName;
        #endregion
    }
}
