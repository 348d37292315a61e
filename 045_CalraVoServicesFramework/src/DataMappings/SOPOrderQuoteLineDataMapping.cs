/*
 * Defines the keys for a single order or quote line: quantities in both selling and stock units,
 * allocation, despatch and invoicing, pricing, discounts, tax, nominal coding, analysis codes and
 * display flags. A second VALUE_ group lists further names beside the CHANGE_ keys. The class
 * derives from nothing, so header keys are not reachable through it. Names it shares with the
 * header classes, such as AnalysisCode1 to 6, DocumentNo and IsComplete, are declared again here
 * as constants of its own. A few values repeat within the class or match header strings, which
 * matters wherever these constants are used together.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class SOPOrderQuoteLineDataMapping
	{
		/// <summary>
		/// CHANGE_SOPORDERRETURNLINE and CHANGE_PRIMARYKEY both hold "SOPOrderReturnLine". They are
		/// one key under two names and cannot both be case labels in a single switch.
		/// </summary>
		public const string CHANGE_SOPORDERRETURNLINE = "SOPOrderReturnLine";
		/// <summary>
		/// Unlike OrderQuoteDataMapping.CHANGE_PRIMARYKEY, this value is not "PrimaryKey". The
		/// string "PrimaryKey" is held by CHANGE_PRIMARYKEYSTRING on the next line.
		/// </summary>
		public const string CHANGE_PRIMARYKEY = "SOPOrderReturnLine";
		public const string CHANGE_PRIMARYKEYSTRING = "PrimaryKey";
		public const string CHANGE_ADDITIONALCHARGEINVOICED = "AdditionalChargeInvoiced";
		public const string CHANGE_ALLOCATEDQUANTITY = "AllocatedQuantity";
		public const string CHANGE_ALLOCATEINDIVIDUALITEMS = "AllocateIndividualItems";
		public const string CHANGE_ALLOCATESTOCKONORDERENTRY = "AllocateStockOnOrderEntry";
		public const string CHANGE_ALLOCATIONLINES = "AllocationLines";
		public const string CHANGE_ALLOCATIONSTATUS = "AllocationStatus";
		public const string CHANGE_ALLOCATIONVARIANCE = "AllocationVariance";
		/// <summary>
		/// The header-style AnalysisCode1 to 6 keys differ from the LineAnalysisCode1 to 6 keys
		/// below, so a line can report a change under either set.
		/// </summary>
		public const string CHANGE_ANALYSISCODE1 = "AnalysisCode1";
		public const string CHANGE_ANALYSISCODE2 = "AnalysisCode2";
		public const string CHANGE_ANALYSISCODE3 = "AnalysisCode3";
		public const string CHANGE_ANALYSISCODE4 = "AnalysisCode4";
		public const string CHANGE_ANALYSISCODE5 = "AnalysisCode5";
		public const string CHANGE_ANALYSISCODE6 = "AnalysisCode6";
		public const string CHANGE_APPLYORDERVALUEDISCOUNT = "ApplyOrderValueDiscount";
		public const string CHANGE_AVAILABLEFORDESPATCH = "AvailableForDespatch";
		public const string CHANGE_COREDISCOUNTEDUNITPRICE = "CoreDiscountedUnitPrice";
		public const string CHANGE_COSTPRICE = "CostPrice";
		public const string CHANGE_DESPATCHRECEIPTLINES = "DespatchReceiptLines";
		public const string CHANGE_DESPATCHRECEIPTQUANTITY = "DespatchReceiptQuantity";
		public const string CHANGE_DESPATCHRECEIPTSTATUS = "DespatchReceiptStatus";
		public const string CHANGE_DISCOUNTEDUNITPRICE = "DiscountedUnitPrice";
		public const string CHANGE_DISCOUNTPERCENTSPECIFIED = "DiscountPercentSpecified";
		public const string CHANGE_DOCUMENTNO = "DocumentNo";
		public const string CHANGE_FULFILMENTMETHOD = "FulfilmentMethod";
		public const string CHANGE_HASLINEBEENDESPATCHED = "HasLineBeenDespatched";
		public const string CHANGE_HASPOPORDER = "HasPOPOrder";
		public const string CHANGE_INCLUDEINMRP = "IncludeInMRP";
		public const string CHANGE_INVOICECREDITLINES = "InvoiceCreditLines";
		public const string CHANGE_INVOICECREDITQUANTITY = "InvoiceCreditQuantity";
		public const string CHANGE_INVOICECREDITSTATUS = "InvoiceCreditStatus";
		public const string CHANGE_ISARCHIVED = "IsArchived";
		public const string CHANGE_ISCOMPLETE = "IsComplete";
		public const string CHANGE_ISLINEAMENDABLE = "IsLineAmendable";
		public const string CHANGE_ISLINEDELETABLE = "IsLineDeletable";
		public const string CHANGE_ISNEW = "IsNew";
		public const string CHANGE_ISNEWORDERLINE = "IsNewOrderLine";
		public const string CHANGE_ITEM = "Item";
		public const string CHANGE_ITEMCODE = "ItemCode";
		public const string CHANGE_ITEMDESCRIPTION = "ItemDescription";
		public const string CHANGE_LINEANALYSISCODE1 = "LineAnalysisCode1";
		public const string CHANGE_LINEANALYSISCODE2 = "LineAnalysisCode2";
		public const string CHANGE_LINEANALYSISCODE3 = "LineAnalysisCode3";
		public const string CHANGE_LINEANALYSISCODE4 = "LineAnalysisCode4";
		public const string CHANGE_LINEANALYSISCODE5 = "LineAnalysisCode5";
		public const string CHANGE_LINEANALYSISCODE6 = "LineAnalysisCode6";
		public const string CHANGE_LINEDESCRIPTION = "LineDescription";
		/// <summary>
		/// Each quantity or price here has a stock-unit twin further down, for example LineQuantity
		/// and StockUnitLineQuantity. A change to one does not match the key of the other.
		/// </summary>
		public const string CHANGE_LINEQUANTITY = "LineQuantity";
		public const string CHANGE_LINETAXVALUE = "LineTaxValue";
		public const string CHANGE_LINETOTALVALUE = "LineTotalValue";
		public const string CHANGE_LINETYPE = "LineType";
		public const string CHANGE_LINETYPEDBKEY = "LineTypeDbKey";
		public const string CHANGE_MFGSOPORDERRETURNLINES = "MFGSOPOrderReturnLines";
		public const string CHANGE_MUSTALLOCATEINDIVIDUALITEMS = "MustAllocateIndividualItems";
		public const string CHANGE_NOMINALACCOUNTREF = "NominalAccountRef";
		public const string CHANGE_NOMINALCOSTCENTRE = "NominalCostCentre";
		public const string CHANGE_NOMINALDEPARTMENT = "NominalDepartment";
		public const string CHANGE_NOMINALSPECIFICATION = "NominalSpecification";
		public const string CHANGE_OUTSTANDINGQUANTITY = "OutstandingQuantity";
		public const string CHANGE_PICKINGLISTCOMMENT = "PickingListComment";
		/// <summary>
		/// POPOrderReturnLine and its ...DbKey twin are separate keys, as are the other ...DbKey
		/// pairs in this class.
		/// </summary>
		public const string CHANGE_POPORDERRETURNLINE = "POPOrderReturnLine";
		public const string CHANGE_POPORDERRETURNLINEDBKEY = "POPOrderReturnLineDbKey";
		/// <summary>
		/// This string is the same as SOPOrderQuoteDataMapping.CHANGE_POPTOREORDERSOPLINES, so line
		/// and header code that compare raw strings will treat the two as one key.
		/// </summary>
		public const string CHANGE_POPTOREORDERSOPLINES = "POPToReorderSOPLines";
		public const string CHANGE_POSTEDINVOICECREDITQTY = "PostedInvoiceCreditQty";
		public const string CHANGE_PRICINGITEMS = "PricingItems";
		public const string CHANGE_PRICINGMULTOFSTOCKUNIT = "PricingMultOfStockUnit";
		public const string CHANGE_PRICINGSTOCKITEM = "PricingStockItem";
		public const string CHANGE_PRICINGUNIT = "PricingUnit";
		public const string CHANGE_PRICINGUNITDESCRIPTION = "PricingUnitDescription";
		public const string CHANGE_PRINTSEQUENCENUMBER = "PrintSequenceNumber";
		/// <summary>
		/// Here the two delivery-date constants hold different strings, "PromisedDeliveryDate" and
		/// "RequestedDeliveryDate". A line can therefore be matched on each date separately,
		/// whereas in OrderQuoteDataMapping both names yield "PromisedDeliveryDate".
		/// </summary>
		public const string CHANGE_PROMISEDDELIVERYDATE = "PromisedDeliveryDate";
		public const string CHANGE_QUANTITYRESERVED = "QuantityReserved";
		/// <summary>
		/// This value also appears in SOPOrderQuoteDataMapping, so a bare "ReadyForInvoicePrint"
		/// string can belong to either a header or a line.
		/// </summary>
		public const string CHANGE_READYFORINVOICEPRINT = "ReadyForInvoicePrint";
		public const string CHANGE_REPEATORDERPRICESFIXED = "RepeatOrderPricesFixed";
		public const string CHANGE_REQUESTEDDELIVERYDATE = "RequestedDeliveryDate";
		public const string CHANGE_RETAINMANUALPRICES = "RetainManualPrices";
		public const string CHANGE_SALEFROMSINGLEBATCH = "SaleFromSingleBatch";
		public const string CHANGE_SELLINGMULTOFSTOCKUNIT = "SellingMultOfStockUnit";
		public const string CHANGE_SELLINGUNIT = "SellingUnit";
		public const string CHANGE_SELLINGUNITDESCRIPTION = "SellingUnitDescription";
		public const string CHANGE_SELLINGUNITWEIGHT = "SellingUnitWeight";
		public const string CHANGE_SHOWONCUSTOMERDOCS = "ShowOnCustomerDocs";
		public const string CHANGE_SHOWONDESPATCHNOTE = "ShowOnDespatchNote";
		public const string CHANGE_SHOWONPICKINGLISTTYPE = "ShowOnPickingListType";
		public const string CHANGE_SHOWONPICKINGLISTTYPEDBKEY = "ShowOnPickingListTypeDbKey";
		public const string CHANGE_SHOWTRACEABILITYFORMINORDERENTRY = "ShowTraceabilityFormInOrderEntry";
		/// <summary>
		/// SOPAllocationLines and AllocationLines are distinct keys, and so are
		/// SOPDespatchReceiptLines and DespatchReceiptLines. Matching code has to name the exact
		/// one it handles.
		/// </summary>
		public const string CHANGE_SOPALLOCATIONLINES = "SOPAllocationLines";
		public const string CHANGE_SOPDESPATCHRECEIPTLINES = "SOPDespatchReceiptLines";
		public const string CHANGE_SOPLEDGER = "SOPLedger";
		public const string CHANGE_SOPORDCOMMENTFORDSPNTES = "SOPOrdCommentForDspNtes";
		/// <summary>
		/// SOPOrderFulfilmentMethod, its ...DbKey twin and the shorter FulfilmentMethod key are
		/// three separate strings.
		/// </summary>
		public const string CHANGE_SOPORDERFULFILMENTMETHOD = "SOPOrderFulfilmentMethod";
		public const string CHANGE_SOPORDERFULFILMENTMETHODDBKEY = "SOPOrderFulfilmentMethodDbKey";
		public const string CHANGE_SOPORDERLINEPROFITANALYSISS = "SOPOrderLineProfitAnalysiss";
		public const string CHANGE_SOPORDERRETURN = "SOPOrderReturn";
		public const string CHANGE_SOPORDERRETURNDBKEY = "SOPOrderReturnDbKey";
		public const string CHANGE_SOPORDERRETURNID = "SOPOrderReturnID";
		public const string CHANGE_SOPSTANDARDITEMLINK = "SOPStandardItemLink";
		public const string CHANGE_SOPWAREHOUSEALLOCATIONCOORDINATOR = "SOPWarehouseAllocationCoordinator";
		public const string CHANGE_STANDARDITEMLINK = "StandardItemLink";
		public const string CHANGE_STOCKITEMTYPE = "StockItemType";
		public const string CHANGE_STOCKITEMTYPEDBKEY = "StockItemTypeDbKey";
		/// <summary>
		/// The StockUnit keys mirror AllocatedQuantity, AvailableForDespatch,
		/// DespatchReceiptQuantity, LineQuantity and OutstandingQuantity, each under its own
		/// string.
		/// </summary>
		public const string CHANGE_STOCKUNITALLOCATEDQUANTITY = "StockUnitAllocatedQuantity";
		public const string CHANGE_STOCKUNITAVAILABLEFORDESPATCH = "StockUnitAvailableForDespatch";
		public const string CHANGE_STOCKUNITDESPATCHRECEIPTQUANTITY = "StockUnitDespatchReceiptQuantity";
		public const string CHANGE_STOCKUNITLINEQUANTITY = "StockUnitLineQuantity";
		public const string CHANGE_STOCKUNITOUTSTANDINGQUANTITY = "StockUnitOutstandingQuantity";
		public const string CHANGE_STOCKUNITSELLINGPRICE = "StockUnitSellingPrice";
		public const string CHANGE_TAXCODE = "TaxCode";
		public const string CHANGE_TAXRATE = "TaxRate";
		public const string CHANGE_TAXRATENAME = "TaxRateName";
		public const string CHANGE_TAXCODEDBKEY = "TaxCodeDbKey";
		/// <summary>
		/// The four TaxExclusive keys are separate from DiscountedUnitPrice, UnitSellingPrice and
		/// StockUnitSellingPrice, so tax-exclusive and other price changes arrive under different
		/// names.
		/// </summary>
		public const string CHANGE_TAXEXCLUSIVESTOCKUNITDISCOUNTEDPRICE = "TaxExclusiveStockUnitDiscountedPrice";
		public const string CHANGE_TAXEXCLUSIVESTOCKUNITDISCOUNTVALUE = "TaxExclusiveStockUnitDiscountValue";
		public const string CHANGE_TAXEXCLUSIVESTOCKUNITSELLINGPRICE = "TaxExclusiveStockUnitSellingPrice";
		public const string CHANGE_TAXEXCLUSIVEUNITPRICE = "TaxExclusiveUnitPrice";
		public const string CHANGE_TOALLOCATEQUANTITY = "ToAllocateQuantity";
		public const string CHANGE_TOALLOCATEQUANTITYMODE = "ToAllocateQuantityMode";
		public const string CHANGE_TRACEABLEALLOCATIONADJUSTMENT = "TraceableAllocationAdjustment";
		public const string CHANGE_TRACEABLETYPE = "TraceableType";
		public const string CHANGE_TRACEAVAILFORDESPATCH = "TraceAvailForDespatch";
		public const string CHANGE_UNITDISCOUNTOVERRIDDEN = "UnitDiscountOverridden";
		public const string CHANGE_UNITDISCOUNTPERCENT = "UnitDiscountPercent";
		/// <summary>
		/// UnitDiscountValue, LineDiscountValue and UnitDiscountValueTotal are three distinct keys,
		/// alongside UnitDiscountPercent and DiscountPercentSpecified.
		/// </summary>
		public const string CHANGE_UNITDISCOUNTVALUE = "UnitDiscountValue";
		public const string CHANGE_LINEDISCOUNTVALUE = "LineDiscountValue";
		public const string CHANGE_UNITDISCOUNTVALUETOTAL = "UnitDiscountValueTotal";
		public const string CHANGE_UNITSELLINGPRICE = "UnitSellingPrice";
		/// <summary>
		/// "UnitSellingPriceOverriden" and "UnitSellPriceOverriden" differ by a few letters and are
		/// two separate keys. A comparison matches only the exact string it is given.
		/// </summary>
		public const string CHANGE_UNITSELLINGPRICEOVERRIDEN = "UnitSellingPriceOverriden";
		public const string CHANGE_UNITSELLPRICEOVERRIDEN = "UnitSellPriceOverriden";
		public const string CHANGE_USEDESCRIPTION = "UseDescription";
		public const string CHANGE_WAREHOUSEITEM = "WarehouseItem";
		/// <summary>
		/// CHANGE_SELLINGPRICEUNIT and VALUE_SELLINGPRICEUNIT below both hold "SellingPriceUnit",
		/// so a raw string alone cannot show which group it came from.
		/// </summary>
		public const string CHANGE_SELLINGPRICEUNIT = "SellingPriceUnit";
		/// <summary>
		/// The VALUE_ constants form a second group. Checked one by one, only SellingPriceUnit also
		/// appears among the CHANGE_ values of this class; Description, ERPLocation, Discount,
		/// DiscountSum, DiscountRate, StockItemPrimaryKey, ProductFamily and DoNotReprice do not.
		/// </summary>
		public const string VALUE_DESCRIPTION = "Description";
		public const string VALUE_ERPLOCATION = "ERPLocation";
		public const string VALUE_DISCOUNT = "Discount";
		public const string VALUE_DISCOUNTSUM = "DiscountSum";
		public const string VALUE_DISCOUNTRATE = "DiscountRate";
		public const string VALUE_STOCKITEMPRIMARYKEY = "StockItemPrimaryKey";
		public const string VALUE_PRODUCTFAMILY = "ProductFamily";
		public const string VALUE_SELLINGPRICEUNIT = "SellingPriceUnit";
		public const string VALUE_DONOTREPRICE = "DoNotReprice";
	}
}
