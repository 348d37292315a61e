/*
 * Presents sales order and return lines as a read-only view joined to their order header, customer
 * account and location, tax rate, stock item link, stock item type and line type tables. Most
 * properties just convert a Field that the MetaDataField attribute names. ItemDescription
 * truncates text to a fixed length. Complete compares the ordered quantity with the invoiced or
 * credited quantity. The transient POPOrder and TaxCode are filled in AfterRead from private
 * fields bound to real columns, so they carry values only once a read has passed through
 * AfterRead.
 */
using System;
using System.Text;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Utils;
using Sage.Common.DataAccess;
using CalraVo.Services.Framework;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	#region SalesOrderLinesView

	/// ----------------------------------------------------------------------------------
	/// <summary>
	///     "SalesOrderLinesView" view on physical table: "SOPOrderReturnLine"
	///     with joins to Tables: "SOPOrderReturn?role=SOPOrderReturn", "SLCustomerLocation?role=SLCustomerLocation", "SLCustomerAccount?role=SLCustomerAccount", "SYSTaxRate?role=SYSTaxRate", "StockItemType?role=StockItemType", "SOPStandardItemLink?role=StockItem", "OrderReturnLineType?role=OrderReturnLineType", "SOPOrderReturnLine"
	/// </summary>
	/// ----------------------------------------------------------------------------------
	[PersistentObject(TableName = "SOPOrderReturnLine")]
	public class SalesOrderLinesView : View
	{
		#region Base View Field Constant Definations

		public const string FIELD_PRINTSEQUENCENUMBER = "PrintSequenceNumber";					// column: "PrintSequenceNumber" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_ITEMCODE = "ItemCode";						// column: "ItemCode" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_ITEMDESCRIPTION = "ItemDescription";					// column: "ItemDescription" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_LINEQUANTITY = "LineQuantity";						// column: "LineQuantity" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
        public const string FIELD_INVOICECREDITQUANTITY = "InvoiceCreditQuantity";				// column: "InvoiceCreditQuantity" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_UNITSELLINGPRICE = "UnitSellingPrice";				// column: "UnitSellingPrice" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_UNITDISCOUNTPERENT = "UnitDiscountPercent";					// column: "UnitDiscountPercent" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_LINETAXVALUE = "LineTaxValue";						// column: "LineTaxValue" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_TAXCODE = "TaxCode";							// column: "Code" on table: "SYSTaxRate" alias: "SYSTaxRate"
		public const string FIELD_SOPORDERRETURNID = "SOPOrderReturnID";					// column: "SOPOrderReturnID" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_SOPORDERRETURNLINEID = "SOPOrderReturnLineID";				// column: "SOPOrderReturnLineID" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_LINETYPEID = "LineTypeID";						// column: "LineTypeID" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_STOCKITEMTYPEID = "StockItemTypeID";					// column: "StockItemTypeID" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_ALLOCATEDQUANTITY = "AllocatedQuantity";				// column: "AllocatedQuantity" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_DESPATCHRECEIPTQUANTITY = "DespatchReceiptQuantity";				// column: "DespatchReceiptQuantity" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_LINETOTALVALUE = "LineTotalValue";					// column: "LineTotalValue" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		/// <summary>
		/// POPOrder and Completed name derived values: the first is set in AfterRead from the
		/// purchase order line link, the second is worked out by the Complete property from
		/// LineQuantity.
		/// </summary>
		public const string FIELD_POPORDER = "POPOrder";						// column: "POPOrderReturnLineID" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_COMPLETED = "Completed";						// column: "LineQuantity" on table: "SOPOrderReturnLine" alias: "SOPOrderReturnLine"
		public const string FIELD_LINETYPE = "LineType";						// column: "Name" on table: "OrderReturnLineType" alias: "OrderReturnLineType"
		public const string FIELD_STOCKITEMTYPE = "StockItemType";					// column: "StockItemTypeName" on table: "StockItemType" alias: "StockItemType"
		public const string FIELD_STOCKITEMID = "StockItemID";					// column: "ItemID" on table: "SOPStandardItemLink" alias: "StockItem"
		public const string FIELD_CustomerID = "CustomerID";					// column: "CustomerID" on table: "SOPOrderReturn" alias: "SOPOrderReturn"
        public const string FIELD_CUSTOMERACCOUNTNAME = "CustomerAccountName";					// column: "CustomerAccountName" on table: "SLCustomerAccount" alias: "SLCustomerAccount"
		public const string FIELD_POSTCODE = "PostCode";						// column: "PostCode" on table: "SLCustomerLocation" alias: "SLCustomerLocation"
		public const string FIELD_CUSTOMERDOCUMENTNO = "CustomerDocumentNo";			// column: "CustomerDocumentNo" on table: "SOPOrderReturn" alias: "SOPOrderReturn"
		public const string FIELD_DOCUMENTNO = "DocumentNo";					// column: "DocumentNo" on table: "SOPOrderReturn" alias: "SOPOrderReturn"
		public const string FIELD_SOPOrderReturnTypeID = "SOPOrderReturnTypeID";		// column: "DocumentTypeID" on table: "SOPOrderReturn" alias: "SOPOrderReturn"


        /// <summary>
        /// Instance field, not a const, used by ItemDescription as the cut-off; a 150-character
        /// description is returned as its first 100 characters.
        /// </summary>
        int MAX_DESCRIPTION_LENGTH = 100;
		#endregion

		#region Base View Field Variables

		/// <summary>
		/// Backing Fields for the properties below; each is bound through the FieldPropertyName
		/// string in a MetaDataField attribute, so a renamed field must be renamed there too.
		/// </summary>
		protected Field _oPrintSequenceNumber;
		protected Field _oItemCode;
		protected Field _oItemDescription;
		protected Field _oLineQuantity;
        protected Field _oInvoiceCreditQuantity;
		protected Field _oUnitSellingPrice;
		protected Field _oUnitDiscountPercent;
		protected Field _oLineTaxValue;
		/// <summary>
		/// _oTaxCode is transient and receives, during AfterRead, the text of _oTaxCodeInternal,
		/// which is bound to the Code column of the tax rate table.
		/// </summary>
		protected Field _oTaxCode;
		protected Field _oTaxCodeInternal;
		protected Field _oSOPOrderReturnID;
		protected Field _oSOPOrderReturnLineID;
		protected Field _oLineTypeID;
		protected Field _oStockItemTypeID;
		protected Field _oAllocatedQuantity;
		protected Field _oDespatchReceiptQuantity;
		protected Field _oLineTotalValue;
		/// <summary>
		/// Same pairing as the tax code: _oPOPOrderInternal is bound to POPOrderReturnLineID, and
		/// _oPOPOrder holds the Yes or empty flag derived from it.
		/// </summary>
		protected Field _oPOPOrder;
		protected Field _oPOPOrderInternal;
		/// <summary>
		/// _oCompleted is bound to LineQuantity, the same column as _oLineQuantity, and the
		/// Complete property reads it as a decimal.
		/// </summary>
		protected Field _oCompleted;
		protected Field _oLineType;
		protected Field _oStockItemType;
		protected Field _oStockItemID;
		protected Field _oCustomerID;
		protected Field _oCustomerAccountName;
		protected Field _oPostCode;
		protected Field _oCustomerDocumentNo;
		protected Field _oDocumentNo;
		protected Field _oSOPOrderReturnTypeID;
		#endregion

		# region Overrides

		/// ----------------------------------------------------------------------------------
		/// <summary>
		///     This event gets called whenever after an attempt to read a View.
		/// </summary>
		/// <param name="success">
		///		Indicates the success of the Read operation.
		///</param>
		/// ----------------------------------------------------------------------------------
		protected override void AfterRead(bool success)
		{
			// Runs whether or not the read succeeded, since success is not checked; a linked
			// purchase order line ID above zero sets POPOrder to Yes, and zero or below leaves it
			// empty, e.g. 57 gives Yes and 0 gives an empty string.
			try
			{
				if (this.POPOrderInternal > 0)
				{
					_oPOPOrder.ValueRaw = "Yes";
				}
				else
				{
					_oPOPOrder.ValueRaw = String.Empty;
				}

				// Copies the tax code as text into the transient field, so TaxCode returns a
				// string even though the private accessor reads the column as a decimal.
				_oTaxCode.ValueRaw = _oTaxCodeInternal.GetString();
			}
			catch (Exception) { }
			finally
			{
				// Any exception in the steps above is caught and discarded, so a field not yet set
				// keeps its earlier value; this base call runs in every case through finally.
				base.AfterRead(success);
			}
		}
		#endregion

		#region Metadata Fields From Tables
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "SOPOrderReturnID", FieldPropertyName = "_oSOPOrderReturnID", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)12)]
		public long SOPOrderReturnID { get { return (_oSOPOrderReturnID.GetInt64()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "SOPOrderReturnLineID", FieldPropertyName = "_oSOPOrderReturnLineID", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)12)]
		public long SOPOrderReturnLineID { get { return (_oSOPOrderReturnLineID.GetInt64()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "PrintSequenceNumber", FieldPropertyName = "_oPrintSequenceNumber", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)11)]
		public int PrintSequenceNumber { get { return (_oPrintSequenceNumber.GetInt32()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "ItemCode", FieldPropertyName = "_oItemCode", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string ItemCode { get { return (_oItemCode.GetString()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "ItemDescription", FieldPropertyName = "_oItemDescription", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)0, Precision = 2147483647)]
		public string ItemDescription 
        { 
            // Truncates to MAX_DESCRIPTION_LENGTH characters: a 100-character description comes
            // back whole, and a 101-character one loses its last character.
            get 
            { 
                string toReturn = _oItemDescription.GetString();
                if (toReturn.Length > MAX_DESCRIPTION_LENGTH)
                {
                    toReturn = toReturn.Substring(0, MAX_DESCRIPTION_LENGTH);
                }
                return (toReturn); 
            } 
        }
        
        /// <summary>
        /// Quantities, prices, discount and line values are read as decimals straight from the
        /// line's own columns.
        /// </summary>
        [MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "LineQuantity", FieldPropertyName = "_oLineQuantity", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal LineQuantity { get { return (_oLineQuantity.GetDecimal()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "UnitSellingPrice", FieldPropertyName = "_oUnitSellingPrice", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal UnitSellingPrice { get { return (_oUnitSellingPrice.GetDecimal()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "UnitDiscountPercent", FieldPropertyName = "_oUnitDiscountPercent", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal UnitDiscountPercent { get { return (_oUnitDiscountPercent.GetDecimal()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "LineTaxValue", FieldPropertyName = "_oLineTaxValue", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal LineTaxValue { get { return (_oLineTaxValue.GetDecimal()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "AllocatedQuantity", FieldPropertyName = "_oAllocatedQuantity", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal AllocatedQuantity { get { return (_oAllocatedQuantity.GetDecimal()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "DespatchReceiptQuantity", FieldPropertyName = "_oDespatchReceiptQuantity", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal DespatchReceiptQuantity { get { return (_oDespatchReceiptQuantity.GetDecimal()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "LineTotalValue", FieldPropertyName = "_oLineTotalValue", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public decimal LineTotalValue { get { return (_oLineTotalValue.GetDecimal()); } }
		
		/// <summary>
		/// Private, so callers see only the derived POPOrder flag; AfterRead reads this ID to
		/// choose between Yes and empty.
		/// </summary>
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "POPOrderReturnLineID", FieldPropertyName = "_oPOPOrderInternal", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)12)]
		private long POPOrderInternal { get { return (_oPOPOrderInternal.GetInt64()); }  }

		/// <summary>
		/// Transient and with no table or column, so its value is whatever AfterRead last stored.
		/// </summary>
		[MetaDataField(DbType = (System.Data.DbType)16, IsTransient = true, FieldPropertyName = "_oPOPOrder")]
		public string POPOrder { get { return (_oPOPOrder.GetString());  } }
	
		/// <summary>
		/// Returns No whenever the ordered and the invoiced or credited quantities differ in either
		/// direction: 10 ordered with 4 invoiced gives No, 10 with 10 gives Yes, and 10 with 12
		/// also gives No.
		/// </summary>
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "LineQuantity", FieldPropertyName = "_oCompleted", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		public string Complete { 
			get 
			{
				if ((_oCompleted.GetDecimal() - this.InvoiceCreditQuantity) != 0)
				{
					return ("No");
				}
				else
				{
					return ("Yes");
				}
			} 
		}

        /// <summary>
        /// Used by Complete as the quantity subtracted from LineQuantity.
        /// </summary>
        [MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "InvoiceCreditQuantity", FieldPropertyName = "_oInvoiceCreditQuantity", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
        public decimal InvoiceCreditQuantity { get { return (_oInvoiceCreditQuantity.GetDecimal()); } }

		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "LineTypeID", FieldPropertyName = "_oLineTypeID", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)12)]
		public long LineTypeID { get { return (_oLineTypeID.GetInt64()); } }
		
		[MetaDataField(TableName = "SOPOrderReturnLine", ColumnName = "StockItemTypeID", FieldPropertyName = "_oStockItemTypeID", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)12)]
		public long StockItemTypeID { get { return (_oStockItemTypeID.GetInt64()); } }

		[MetaDataField(TableName = "OrderReturnLineType", ColumnName = "Name", FieldPropertyName = "_oLineType", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string LineType { get { return (_oLineType.GetString()); } }
		
		/// <summary>
		/// Private decimal accessor over the tax rate Code column; outside code reads TaxCode
		/// instead, which AfterRead fills from this field's string form.
		/// </summary>
		[MetaDataField(TableName = "SYSTaxRate", ColumnName = "Code", FieldPropertyName = "_oTaxCodeInternal", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)7)]
		private decimal TaxCodeInternal { get { return (_oTaxCodeInternal.GetDecimal()); } }

		/// <summary>
		/// Transient like POPOrder; it holds no read value until AfterRead copies the code across.
		/// </summary>
		[MetaDataField(DbType = (System.Data.DbType)16, FieldPropertyName = "_oTaxCode", IsTransient = true)]
		public string TaxCode { get { return (_oTaxCode.GetString()); } }
		
		/// <summary>
		/// Reads the item link table's ItemID column through _oStockItemID, while the matching
		/// constant is named StockItemID.
		/// </summary>
		[MetaDataField(TableName = "SOPStandardItemLink", ColumnName = "ItemID", FieldPropertyName = "_oStockItemID", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)12)]
		public long ItemID { get { return (_oStockItemID.GetInt64()); } }
		
		[MetaDataField(TableName = "StockItemType", ColumnName = "StockItemTypeName", FieldPropertyName = "_oStockItemType", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string StockItemType { get { return (_oStockItemType.GetString()); } }
		
		/// <summary>
		/// These come from the order header rather than the line: customer ID, the customer's and
		/// the order's own document numbers, and the document type.
		/// </summary>
		[MetaDataField(TableName = "SOPOrderReturn", ColumnName = "CustomerID", FieldPropertyName = "_oCustomerID", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)12)]
		public long CustomerID { get { return (_oCustomerID.GetInt64()); } }
		
		[MetaDataField(TableName = "SOPOrderReturn", ColumnName = "CustomerDocumentNo", FieldPropertyName = "_oCustomerDocumentNo", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string CustomerDocumentNo { get { return (_oCustomerDocumentNo.GetString()); } }
		
		[MetaDataField(TableName = "SOPOrderReturn", ColumnName = "DocumentNo", FieldPropertyName = "_oDocumentNo", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string DocumentNo { get { return (_oDocumentNo.GetString()); } }
		
		/// <summary>
		/// Shows the header's DocumentTypeID column through _oSOPOrderReturnTypeID, whose constant
		/// is named SOPOrderReturnTypeID.
		/// </summary>
		[MetaDataField(TableName = "SOPOrderReturn", ColumnName = "DocumentTypeID", FieldPropertyName = "_oSOPOrderReturnTypeID", IsIndexed = true, IsUnique = true, DbType = (System.Data.DbType)12)]
		public long DocumentTypeID { get { return (_oSOPOrderReturnTypeID.GetInt64()); } }
		
		/// <summary>
		/// PostCode comes from the customer location join, and CustomerAccountName from the
		/// customer account join.
		/// </summary>
		[MetaDataField(TableName = "SLCustomerLocation", ColumnName = "PostCode", FieldPropertyName = "_oPostCode", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string PostCode { get { return (_oPostCode.GetString()); } }
		
		[MetaDataField(TableName = "SLCustomerAccount", ColumnName = "CustomerAccountName", FieldPropertyName = "_oCustomerAccountName", IsIndexed = false, IsUnique = false, DbType = (System.Data.DbType)16)]
		public string CustomerAccountName { get { return (_oCustomerAccountName.GetString()); } }
		#endregion
	}
	#endregion
}
