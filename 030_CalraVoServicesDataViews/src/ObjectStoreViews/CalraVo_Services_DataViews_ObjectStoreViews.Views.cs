using System;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;
using Sage.Common.Exceptions;
using Sage.Common.DataAccess;
using Sage.Common.Api.BusinessEntities;
using Sage.Common.Services;
using Sage.Common;
using Sage.Common.ObjectStore;
using log4net;
using System.ComponentModel;


namespace CalraVo.Services.DataViews.ObjectStoreViews
{
	#region CalraVo.Services.DataViews.ObjectStoreViews.PurchaseOrderLinesView
	/// <summary>
	/// Represents a View based on the POPOrderReturnLine and view class
	/// </summary>
	[Sage.ObjectStore.Builder.PersistentObjectAttribute(TableName="POPOrderReturnLine")]
	public  class PurchaseOrderLinesView: View
	{
		#region Fields
		/// <summary>
		/// The constant's value, not its identifier, is the field name: FIELD_UNITDISCOUNTPERENT
		/// holds "UnitDiscountPercent" and FIELD_STOCKITEMID holds "StockItemID".
		/// </summary>
		public const string FIELD_PRINTSEQUENCENUMBER = "PrintSequenceNumber";
		public const string FIELD_ITEMCODE = "ItemCode";
		public const string FIELD_ITEMDESCRIPTION = "ItemDescription";
		public const string FIELD_LINEQUANTITY = "LineQuantity";
		public const string FIELD_INVOICECREDITQUANTITY = "InvoiceCreditQuantity";
		public const string FIELD_UNITBUYINGPRICE = "UnitBuyingPrice";
		public const string FIELD_UNITDISCOUNTPERENT = "UnitDiscountPercent";
		public const string FIELD_LINETAXVALUE = "LineTaxValue";
		public const string FIELD_TAXRATE = "TaxRate";
		public const string FIELD_POPORDERRETURNID = "POPOrderReturnID";
		public const string FIELD_POPORDERRETURNLINEID = "POPOrderReturnLineID";
		public const string FIELD_LINETYPEID = "LineTypeID";
		public const string FIELD_STOCKITEMTYPEID = "StockItemTypeID";
		public const string FIELD_RECEIPTRETURNQUANTITY = "ReceiptReturnQuantity";
		public const string FIELD_LINETOTALVALUE = "LineTotalValue";
		public const string FIELD_LINETYPE = "LineType";
		public const string FIELD_STOCKITEMTYPE = "StockItemType";
		public const string FIELD_STOCKITEMID = "StockItemID";
		public const string FIELD_SupplierID = "SupplierID";
		
		/// <summary>
		/// Each Field is named by string in a FieldPropertyName attribute below, so renaming one of
		/// these means changing that attribute string as well. _oDocumentNo and
		/// _oSupplierDocumentNo have no FIELD_ constant.
		/// </summary>
		protected Field _oPrintSequenceNumber;
		protected Field _oItemCode;
		protected Field _oItemDescription;
		protected Field _oLineQuantity;
		protected Field _oInvoiceCreditQuantity;
		protected Field _oUnitBuyingPrice;
		protected Field _oUnitDiscountPercent;
		protected Field _oLineTaxValue;
		protected Field _oTaxRate;		
		protected Field _oPOPOrderReturnID;
		protected Field _oPOPOrderReturnLineID;
		protected Field _oLineTypeID;
		protected Field _oStockItemTypeID;
		protected Field _oReceiptReturnQuantity;
		protected Field _oLineTotalValue;
		protected Field _oLineType;
		protected Field _oStockItemType;
		protected Field _oStockItemID;
		protected Field _oSupplierID;
		protected Field _oDocumentNo;
		protected Field _oSupplierDocumentNo;

		/// <summary>
		/// Only ItemDescription uses this cap. It does not change the Precision of 2147483647
		/// declared on that column, so the full text is still what gets read.
		/// </summary>
		private int MAX_DESCRIPTION_LENGTH = 100;
		#endregion

		#region Constructors
	
		#endregion

		#region Properties

        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the POPOrderReturnID field.
        /// Description = POP Order Return ID 
        /// DBType = Int64
        /// </remarks>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "POPOrderReturnID", FieldPropertyName = "_oPOPOrderReturnID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public Int64 POPOrderReturnID
        {
            get
            {
                return _oPOPOrderReturnID.GetInt64();
            }
        }

        /// <summary>
        /// This line key and POPOrderReturnID above are both read as Int64 through GetInt64,
        /// matching their DbType.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "POPOrderReturnLineID", FieldPropertyName = "_oPOPOrderReturnLineID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public Int64 POPOrderReturnLineID
        {
            get
            {
                return _oPOPOrderReturnLineID.GetInt64();
            }
        }

        /// <summary>
        /// Read as Int32, matching DbType.Int32. The id properties in this view are Int64, so keep
        /// getter and DbType in step when changing either.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "PrintSequenceNumber", FieldPropertyName = "_oPrintSequenceNumber", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int32)]
        public Int32 PrintSequenceNumber
        {
            get
            {
                return _oPrintSequenceNumber.GetInt32();
            }
        }

        /// <summary>
        /// Unlike ItemDescription, the code is returned at its full length with no truncation.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "ItemCode", FieldPropertyName = "_oItemCode", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public String ItemCode
        {
            get
            {
                return _oItemCode.GetString();
            }
        }

        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the ItemDescription field.
        /// Description = Item Description truncate to max 100 characters 
        /// DBType = AnsiString
        /// </remarks>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "ItemDescription", FieldPropertyName = "_oItemDescription", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.AnsiString, Precision = 2147483647)]
        public String ItemDescription
        {
            get
            {
                // Length is read on this value below, so this getter needs GetString to give back
                // a non-null string.
                String result = _oItemDescription.GetString();

                // CRM do not cater for descriptions of more than 100 characters
                // but ERP do, there fore we need to reduce the ERP Description 
                // to 100                               
                if (result.Length > MAX_DESCRIPTION_LENGTH)
                {
                    // This keeps characters 0 to 99. A 130-character description comes back as its
                    // first 100 characters, and one of exactly 100 characters is returned
                    // unchanged.
                    result = result.Substring(0, MAX_DESCRIPTION_LENGTH);
                }

                return result;          
            }
        }

        /// <summary>
        /// Quantities are Decimal, so fractional quantities such as 2.5 pass through without
        /// rounding.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "LineQuantity", FieldPropertyName = "_oLineQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal LineQuantity
        {
            get
            {
                return _oLineQuantity.GetDecimal();
            }
        }

        /// <summary>
        /// The price is read as stored; this view applies no discount or tax to it.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "UnitBuyingPrice", FieldPropertyName = "_oUnitBuyingPrice", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal UnitBuyingPrice
        {
            get
            {
                return _oUnitBuyingPrice.GetDecimal();
            }
        }

        /// <summary>
        /// This is the stored percentage. This view does not combine it with UnitBuyingPrice.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "UnitDiscountPercent", FieldPropertyName = "_oUnitDiscountPercent", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal UnitDiscountPercent
        {
            get
            {
                return _oUnitDiscountPercent.GetDecimal();
            }
        }
        
        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the LineTaxValue field.
        /// Description = POP OrderReturn Line Tax Value 
        /// DBType = Decimal
        /// </remarks>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "LineTaxValue", FieldPropertyName = "_oLineTaxValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal LineTaxValue
        {
            get
            {
                return _oLineTaxValue.GetDecimal();
            }
        }

        /// <summary>
        /// The total is read from its column as stored; it is not computed here from quantity,
        /// price and tax.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "LineTotalValue", FieldPropertyName = "_oLineTotalValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal LineTotalValue
        {
            get
            {
                return _oLineTotalValue.GetDecimal();
            }
        }

        /// <summary>
        /// This quantity is read as Decimal, like LineQuantity.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "POPOrderReturnLine", ColumnName = "ReceiptReturnQuantity", FieldPropertyName = "_oReceiptReturnQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal ReceiptReturnQuantity
        {
            get
            {
                return _oReceiptReturnQuantity.GetDecimal();
            }
        }

        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the InvoiceCreditQuantity field.
        /// Description = Invoice Credit Quantity 
        /// DBType = Decimal
        /// </remarks>
        [MetaDataFieldAttribute(TableName = "POPOrderReturnLine", ColumnName = "InvoiceCreditQuantity", FieldPropertyName = "_oInvoiceCreditQuantity", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal InvoiceCreditQuantity
        {
            get
            {
                return _oInvoiceCreditQuantity.GetDecimal();
            }
        }

        /// <summary>
        /// This is the raw id. The readable name comes from the LineType property, which reads
        /// OrderReturnLineType.Name.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "LineTypeID", FieldPropertyName = "_oLineTypeID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public Int64 LineTypeID
        {
            get
            {
                return _oLineTypeID.GetInt64();
            }
        }

        /// <summary>
        /// This is the raw id. The readable name comes from the StockItemType property, which reads
        /// StockItemType.StockItemTypeName.
        /// </summary>
        [MetaDataFieldAttribute(TableName="POPOrderReturnLine", ColumnName = "StockItemTypeID", FieldPropertyName = "_oStockItemTypeID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public Int64 StockItemTypeID
        {
            get
            {
                return _oStockItemTypeID.GetInt64();
            }
        }

        /// <summary>
        /// The value comes from the OrderReturnLineType table, not from POPOrderReturnLine.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "OrderReturnLineType", ColumnName = "Name", FieldPropertyName = "_oLineType", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public String LineType
        {
            get
            {
                return _oLineType.GetString();
            }
        }

        /// <summary>
        /// The value comes from the Code column of SYSTaxRate and is read as Decimal, matching the
        /// declared DbType.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "SYSTaxRate", ColumnName = "Code", FieldPropertyName = "_oTaxRate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
        public Decimal TaxRate
        {
            get
            {
                return _oTaxRate.GetDecimal();
            }
        }

        /// <summary>
        /// The property is named ItemID, but it is backed by _oStockItemID and reads
        /// POPStandardItemLink.ItemID.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "POPStandardItemLink", ColumnName = "ItemID", FieldPropertyName = "_oStockItemID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
        public Int64 ItemID
        {
            get
            {
                return _oStockItemID.GetInt64();
            }
        }

        /// <summary>
        /// The value comes from the StockItemType table's StockItemTypeName column.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "StockItemType", ColumnName = "StockItemTypeName", FieldPropertyName = "_oStockItemType", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
        public String StockItemType
        {
            get
            {
                return _oStockItemType.GetString();
            }
        }

        /// <summary>
        /// These three header values are read from the POPOrderReturn table, not from the line
        /// table the view is based on.
        /// </summary>
        [MetaDataFieldAttribute(TableName = "POPOrderReturn", ColumnName = "SupplierID", FieldPropertyName = "_oSupplierID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public Int64 SupplierID
        {
            get
            {
                return _oSupplierID.GetInt64();
            }
        }

        [MetaDataFieldAttribute(TableName = "POPOrderReturn", ColumnName = "DocumentNo", FieldPropertyName = "_oDocumentNo", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.String)]
        public String DocumentNo
        {
            get
            {
                return _oDocumentNo.GetString();
            }
        }

        [MetaDataFieldAttribute(TableName = "POPOrderReturn", ColumnName = "SupplierDocumentNo", FieldPropertyName = "_oSupplierDocumentNo", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.String)]
        public String SupplierDocumentNo
        {
            get
            {
                return _oSupplierDocumentNo.GetString();
            }
        }
		#endregion
	}
	#endregion

	#region CalraVo.Services.DataViews.ObjectStoreViews.PurchaseOrdersView
	/// <summary>
	/// Represents a View based on the POPOrderReturn and view class
	/// </summary>
	/// <remarks>
	/// The properties below are shown for reference purposes only.  They form part of the
	/// interface used by the application.  You should *not* remove the defined properties
	/// in this partial class.
	/// <list type="bullet">
	///  <item>This field corresponds to <see cref="POPOrderReturnID" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="SupplierID" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentTypeID" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentDate" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentNetValue" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentTaxValue" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentGrossValue" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="RequestedDeliveryDate" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="SupplierDocumentNumber" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentNumber" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="CreatedBy" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentStatusID" /> in the POPOrderReturn table</item>
	///  <item>This field corresponds to <see cref="DocumentStatus" /> in the DocumentStatus table</item>
	/// </list>
	/// </remarks>
	[Sage.ObjectStore.Builder.PersistentObjectAttribute(TableName="POPOrderReturn")]
	public  class PurchaseOrdersView: View
	{
		#region Fields
		/// <summary>
		/// FIELD_DOCUMENTNUMBER holds "DocumentNo", which is the column name, while the property is
		/// DocumentNumber. FIELD_CustomerID holds "SupplierID".
		/// </summary>
		public const string FIELD_DOCUMENTNUMBER = "DocumentNo";
		public const string FIELD_DOCUMENTDATE = "DocumentDate";
		public const string FIELD_DOCUMENTNETVALUE = "DocumentNetValue";
		public const string FIELD_DOCUMENTTAXVALUE = "DocumentTaxValue";
		public const string FIELD_DOCUMENTGROSSVALUE = "DocumentGrossValue";
		public const string FIELD_POPOrderReturnID = "POPOrderReturnID";
		public const string FIELD_CustomerID = "SupplierID";
		public const string FIELD_STATUS = "DocumentStatus";
		public const string FIELD_STATUSID = "DocumentStatusID";
		public const string FIELD_REQUESTEDDELIVERYDATE = "RequestedDeliveryDate";
		public const string FIELD_SUPPLIERDOCUMENTNUMBER = "SupplierDocumentNumber";
		public const string FIELD_CREATEDBY = "CreatedBy";		
        public const string FIELD_DOCUMENTTYPEID = "DocumentTypeID";

        /// <summary>
        /// Every Field here is named by string in a FieldPropertyName attribute below. Several
        /// differ from the property name, e.g. _oDocumentCreatedBy backs CreatedBy.
        /// </summary>
        protected Field _oDocumentNumber;
		protected Field _oDocumentDate;
		protected Field _oDocumentNetValue;
		protected Field _oDocumentTaxValue;
		protected Field _oDocumentGrossValue;
		protected Field _oPOPOrderReturnID;
		protected Field _oSupplierID;
		protected Field _oDocumentStatus;
		protected Field _oDocumentStatusID;
		protected Field _oDocumentRequestedDeliveryDate;
		protected Field _oSupplierDocumentNumber;
		protected Field _oDocumentCreatedBy;
        protected Field _oDocumentTypeID;
		#endregion

		#region Constructors
	
		#endregion

		#region Properties
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the POPOrderReturnID field.
		/// Description = POP POrderReturn ID 
		/// DBType = Int64
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "POPOrderReturnID", FieldPropertyName = "_oPOPOrderReturnID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
		public Int64 POPOrderReturnID
		{
			get
			{
				return _oPOPOrderReturnID.GetInt64();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the SupplierID field.
		/// DBType = Int64
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "SupplierID", FieldPropertyName = "_oSupplierID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
		public Int64 SupplierID
		{
			get
			{
				return _oSupplierID.GetInt64();
			}
		}

        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the documentTypeID field.
        /// DBType = Int64
        /// </remarks>
        [MetaDataFieldAttribute(TableName = "POPOrderReturn", ColumnName = "DocumentTypeID", FieldPropertyName = "_oDocumentTypeID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64)]
        public Int64 DocumentTypeID
        {
            // This is read as Int64, matching the attribute's DbType.
            get
            {
                return _oDocumentTypeID.GetInt64();
            }
        }

		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentDate field.
		/// DBType = DateTime
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "DocumentDate", FieldPropertyName = "_oDocumentDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
		public DateTime DocumentDate
		{
			get
			{
				// This is read as DateTime via GetDateTime, matching DbType.DateTime.
				return _oDocumentDate.GetDateTime();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentNetValue field.
		/// Description = Currency 
		/// DBType = Decimal
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "TotalNetValue", FieldPropertyName = "_oDocumentNetValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
		public Decimal DocumentNetValue
		{
			// The value comes from the TotalNetValue column; the property name and the column name
			// differ.
			get
			{
				return _oDocumentNetValue.GetDecimal();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentTaxValue field.
		/// Description = Currency 
		/// DBType = Decimal
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "TotalTaxValue", FieldPropertyName = "_oDocumentTaxValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
		public Decimal DocumentTaxValue
		{
			// The value comes from the TotalTaxValue column, not from a column named
			// DocumentTaxValue.
			get
			{
				return _oDocumentTaxValue.GetDecimal();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentGrossValue field.
		/// Description = Currency 
		/// DBType = Decimal
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "TotalGrossValue", FieldPropertyName = "_oDocumentGrossValue", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Decimal)]
		public Decimal DocumentGrossValue
		{
			// The value comes from the TotalGrossValue column, not from a column named
			// DocumentGrossValue.
			get
			{
				return _oDocumentGrossValue.GetDecimal();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the RequestedDeliveryDate field.
		/// DBType = DateTime
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "RequestedDeliveryDate", FieldPropertyName = "_oDocumentRequestedDeliveryDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
		public DateTime RequestedDeliveryDate
		{
			get
			{
				// This is backed by _oDocumentRequestedDeliveryDate, which is the name used in the
				// FieldPropertyName attribute.
				return _oDocumentRequestedDeliveryDate.GetDateTime();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the SupplierDocumentNumber field.
		/// Description = Own Document Number 
		/// DBType = String
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "SupplierDocumentNo", FieldPropertyName = "_oSupplierDocumentNumber", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
		public String SupplierDocumentNumber
		{
			// The value comes from the SupplierDocumentNo column, while
			// FIELD_SUPPLIERDOCUMENTNUMBER holds "SupplierDocumentNumber".
			get
			{
				return _oSupplierDocumentNumber.ToString();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentNumber field.
		/// Description = Deliveris document number 
		/// DBType = String
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "DocumentNo", FieldPropertyName = "_oDocumentNumber", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
		public String DocumentNumber
		{
			// The value comes from the same DocumentNo column that FIELD_DOCUMENTNUMBER names.
			get
			{
				return _oDocumentNumber.ToString();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the CreatedBy field.
		/// Description = Created By 
		/// DBType = String
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "DocumentCreatedBy", FieldPropertyName = "_oDocumentCreatedBy", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
		public String CreatedBy
		{
			// The value comes from the DocumentCreatedBy column, not from one named CreatedBy.
			get
			{
				return _oDocumentCreatedBy.ToString();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentStatusID field.
		/// Description = Document Status ID 
		/// DBType = Int64
		/// </remarks>
		[MetaDataFieldAttribute(TableName="POPOrderReturn", ColumnName = "DocumentStatusID", FieldPropertyName = "_oDocumentStatusID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
		public Int64 DocumentStatusID
		{
			// This is the raw status id on the order header. DocumentStatus below gives the name.
			get
			{
				return _oDocumentStatusID.GetInt64();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the DocumentStatus field.
		/// Description = Document Status 
		/// DBType = String
		/// </remarks>
		[MetaDataFieldAttribute(TableName="DocumentStatus", ColumnName = "Name", FieldPropertyName = "_oDocumentStatus", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String)]
		public String DocumentStatus
		{
			// The value comes from the Name column of the DocumentStatus table rather than from
			// POPOrderReturn.
			get
			{
				return _oDocumentStatus.GetString();
			}
		}
		#endregion

	}
	#endregion

	#region SupplierAnalysisCodesView

	/// <summary>
    /// Represents a View based on the AnalysisCodeMapping and view class
    /// </summary>

    /// <remarks>
    /// The properties below are shown for reference purposes only.  They form part of the
    /// interface used by the application.  You should *not* remove the defined properties
    /// in this partial class.
    /// <list type="bullet">
    ///  <item>This field corresponds to <see cref="PLSupplierAccountID" /> in the AnalysisCodeMapping table</item>
    ///  <item>This field corresponds to <see cref="AnalysisHeadingName" /> in the AnalysisCodeMapping table</item>
    ///  <item>This field corresponds to <see cref="AnalysisValueName" /> in the AnalysisCodeMapping table</item>
    /// </list>
    /// </remarks>
    [Sage.ObjectStore.Builder.PersistentObjectAttribute(TableName="AnalysisCodeMapping")]
    public  class SupplierAnalysisCodesView: MetaDataObject
    {
        #region Fields
        /// <summary>
        /// This view derives from MetaDataObject, not View, unlike the other views in this file.
        /// </summary>
        public const string FIELD_PLSUPPLIERACCOUNTID = "PLSupplierAccountID";
        public const string FIELD_ANALYSISHEADINGNAME = "AnalysisHeadingName";
        public const string FIELD_ANALYSISVALUENAME = "AnalysisValueName";

        /// <summary>
        /// These names are referenced as strings by FieldPropertyName below, so keep the two in
        /// step.
        /// </summary>
        protected Field _oPLSupplierAccountID;
        protected Field _oAnalysisHeadingName;
        protected Field _oAnalysisValueName;

        #endregion

	#region Properties
			/// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the PLSupplierAccountID field.
        /// Description = Analysis code ID 
        /// DBType = Int64
        /// </remarks>
        [MetaDataFieldAttribute(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oPLSupplierAccountID", IsIndexed = true, IsUnique = true, DbType = System.Data.DbType.Int64, ColumnName = "AnalysisCodeID", IsTransient = true)]
        public Sage.Common.Data.DbKey PLSupplierAccountID
        {
            // This is read from the AnalysisCodeID column as a DbKey, not a plain Int64, and is
            // marked IsTransient. It has no setter, unlike the two name properties.
            get
            {
                return _oPLSupplierAccountID.GetDbKey();
            }
        }
        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the AnalysisHeadingName field.
        /// Description = Friendly property name 
        /// DBType = String
        /// </remarks>
        [MetaDataFieldAttribute(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oAnalysisHeadingName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "FriendlyPropertyName")]
        public String AnalysisHeadingName
        {
            get
            {
                return _oAnalysisHeadingName.GetString();
            }
            // The assignment goes straight to the Field's Value, so the new name is held on this
            // object.
            set
            {
                _oAnalysisHeadingName.Value = value; 
            }
        }
        /// <summary>
        /// Property wrapper for the Field in the View
        /// </summary>
        /// <remarks>
        /// This field corresponds to the AnalysisValueName field.
        /// Description = Friendly property name 
        /// DBType = String
        /// </remarks>
        [MetaDataFieldAttribute(TableName = "AnalysisCodeMapping", FieldPropertyName = "_oAnalysisValueName", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.String, ColumnName = "FriendlyPropertyName", IsTransient = true)]
        public String AnalysisValueName
        {
            // This maps the same FriendlyPropertyName column as AnalysisHeadingName, but is marked
            // IsTransient.
            get
            {
                return _oAnalysisValueName.GetString();
            }
            // The assignment goes straight to the Field's Value, as the AnalysisHeadingName setter
            // does.
            set
            {
                _oAnalysisValueName.Value = value; 
            }
        }
    #endregion
    }
    #endregion

	#region CalraVo.Services.DataViews.ObjectStoreViews.SYSFinancialYearView
	/// <summary>
	/// Represents a View based on the SYSFinancialYear and view class
	/// </summary>
	/// <remarks>
	/// The properties below are shown for reference purposes only.  They form part of the
	/// interface used by the application.  You should *not* remove the defined properties
	/// in this partial class.
	/// <list type="bullet">
	///  <item>This field corresponds to <see cref="SYSFinancialYearID" /> in the SYSFinancialYear table</item>
	///  <item>This field corresponds to <see cref="FinancialYearStartDate" /> in the SYSFinancialYear table</item>
	///  <item>This field corresponds to <see cref="YearRelativeToCurrentYear" /> in the SYSFinancialYear table</item>
	///  <item>This field corresponds to <see cref="NumberOfPeriodsInYear" /> in the SYSFinancialYear table</item>
	/// </list>
	/// </remarks>
	[Sage.ObjectStore.Builder.PersistentObjectAttribute(TableName="SYSFinancialYear")]
	public  class SYSFinancialYearView: View
	{
		#region Fields
		/// <summary>
		/// Field name strings for this view. Each one matches the property of the same name below.
		/// </summary>
		public const string FIELD_SYSFINANCIALYEARID = "SYSFinancialYearID";
		public const string FIELD_FINANCIALYEARSTARTDATE = "FinancialYearStartDate";
		public const string FIELD_YEARRELATIVETOCURRENTYEAR = "YearRelativeToCurrentYear";
		public const string FIELD_NUMBEROFPERIODSINYEAR = "NumberOfPeriodsInYear";

		protected Field _oSYSFinancialYearID;
		protected Field _oFinancialYearStartDate;
		protected Field _oYearRelativeToCurrentYear;
		protected Field _oNumberOfPeriodsInYear;
		#endregion

		#region Constructors

		#endregion

		#region Properties
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the SYSFinancialYearID field.
		/// Description = System Financial Year ID 
		/// DBType = Int64
		/// </remarks>
		[MetaDataFieldAttribute(TableName="SYSFinancialYear", FieldPropertyName = "_oSYSFinancialYearID", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int64)]
		public Int64 SYSFinancialYearID
		{
			// These attributes give no ColumnName, unlike those in the other views in this file.
			get
			{
				return _oSYSFinancialYearID.GetInt64();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the FinancialYearStartDate field.
		/// Description = Financial Year Start Date 
		/// DBType = DateTime
		/// </remarks>
		[MetaDataFieldAttribute(TableName="SYSFinancialYear", FieldPropertyName = "_oFinancialYearStartDate", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.DateTime)]
		public DateTime FinancialYearStartDate
		{
			get
			{
				return _oFinancialYearStartDate.GetDateTime();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the YearRelativeToCurrentYear field.
		/// Description = Year Relative To Current Year 
		/// DBType = Int32
		/// </remarks>
		[MetaDataFieldAttribute(TableName="SYSFinancialYear", FieldPropertyName = "_oYearRelativeToCurrentYear", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int32)]
		public Int32 YearRelativeToCurrentYear
		{
			// This is read as Int32 through GetInt32, matching DbType.Int32.
			get
			{
				return _oYearRelativeToCurrentYear.GetInt32();
			}
		}
		/// <summary>
		/// Property wrapper for the Field in the View
		/// </summary>
		/// <remarks>
		/// This field corresponds to the NumberOfPeriodsInYear field.
		/// Description = Number Of Periods In Year 
		/// DBType = Int16
		/// </remarks>
		[MetaDataFieldAttribute(TableName="SYSFinancialYear", FieldPropertyName = "_oNumberOfPeriodsInYear", IsIndexed = false, IsUnique = false, DbType = System.Data.DbType.Int16)]
		public Int16 NumberOfPeriodsInYear
		{
			get
			{
				// This is read as Int16 through GetInt16, matching DbType.Int16; change both
				// together.
				return _oNumberOfPeriodsInYear.GetInt16();
			}
		}
		#endregion
	}
	#endregion
}
