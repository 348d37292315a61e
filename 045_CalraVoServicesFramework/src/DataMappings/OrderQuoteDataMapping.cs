/*
 * Defines the header keys for an order or quote document as public const strings.
 * SOPOrderQuoteDataMapping derives from this class, and SOPOrderDataMapping and
 * SOPQuoteDataMapping derive from that one. The class holds no instance state. Constants are
 * static members, so callers can read every key here through this type or through any type derived
 * from it. Const values are copied into calling assemblies at compile time, so an edited value
 * reaches other assemblies only after they are rebuilt.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class OrderQuoteDataMapping
	{
		/// <summary>
		/// The same "PrimaryKey" string is the value of PersonDataMapping.CHANGE_PRIMARYKEY and
		/// SOPOrderQuoteLineDataMapping.CHANGE_PRIMARYKEYSTRING, so the key alone does not tell
		/// which kind of record a match came from.
		/// </summary>
		public const string CHANGE_PRIMARYKEY = "PrimaryKey";
		public const string CHANGE_ANALYSISCODE1 = "AnalysisCode1";
		public const string CHANGE_ANALYSISCODE2 = "AnalysisCode2";
		public const string CHANGE_ANALYSISCODE3 = "AnalysisCode3";
		public const string CHANGE_ANALYSISCODE4 = "AnalysisCode4";
		public const string CHANGE_ANALYSISCODE5 = "AnalysisCode5";
		public const string CHANGE_ANALYSISCODE6 = "AnalysisCode6";
		public const string CHANGE_AREPRICESTAXINCLUSIVE = "ArePricesTaxInclusive";
		public const string CHANGE_BOMDETAILSONDESPATCHNOTE = "BOMDetailsOnDespatchNote";
		public const string CHANGE_CORESUBTOTALGOODSVALUE = "CoreSubtotalGoodsValue";
		public const string CHANGE_CORETOTALGROSSVALUE = "CoreTotalGrossValue";
		public const string CHANGE_DOCUMENTCREATEDBY = "DocumentCreatedBy";
		public const string CHANGE_DOCUMENTDATE = "DocumentDate";
		public const string CHANGE_DOCUMENTDISCOUNTPERCENT = "DocumentDiscountPercent";
		public const string CHANGE_DOCUMENTDISCOUNTPERCENTVALUE = "DocumentDiscountPercentValue";
		public const string CHANGE_DOCUMENTNO = "DocumentNo";
		public const string CHANGE_DOCUMENTPRINTSTATUS = "DocumentPrintStatus";
		/// <summary>
		/// Keys such as DocumentPrintStatus and DocumentPrintStatusDbKey come in pairs and are
		/// separate strings, so code that matches one key of a pair does not match the other.
		/// </summary>
		public const string CHANGE_DOCUMENTPRINTSTATUSDBKEY = "DocumentPrintStatusDbKey";
		public const string CHANGE_DOCUMENTTYPE = "DocumentType";
		public const string CHANGE_DOCUMENTTYPEDBKEY = "DocumentTypeDbKey";
		public const string CHANGE_EXCHANGERATE = "ExchangeRate";
		public const string CHANGE_EXTERNALREFERENCE = "ExternalReference";
		public const string CHANGE_HASCANCELLEDLINES = "HasCancelledLines";
		public const string CHANGE_INTRASTATSTATUS = "IntrastatStatus";
		public const string CHANGE_ISAMENDABLE = "IsAmendable";
		public const string CHANGE_ISCOMPLETE = "IsComplete";
		public const string CHANGE_ISFULLYINVOICED = "IsFullyInvoiced";
		public const string CHANGE_ISNEWORDER = "IsNewOrder";
		public const string CHANGE_LINES = "Lines";
		/// <summary>
		/// These two values are lowercase, unlike the other keys here. Both == and the default
		/// string.Equals compare case-sensitively, so "OrderItems" would not match this key.
		/// </summary>
		public const string CHANGE_ORDERITEMS = "orderitems";
		public const string CHANGE_QUOTEITEMS = "quoteitems";
		public const string CHANGE_ORIGINALGROSSVALUE = "OriginalGrossValue";
		/// <summary>
		/// The constant's name and its value differ: it holds "PromisedDeliveryDate", the same
		/// string as SOPOrderQuoteDataMapping.CHANGE_PROMISEDDELIVERYDATE. Through a derived type
		/// both names resolve to one key, so the two names cannot be separate case labels in one
		/// switch, which would not compile.
		/// </summary>
		public const string CHANGE_REQUESTEDDELIVERYDATE = "PromisedDeliveryDate";
		public const string CHANGE_SEQUENCENUMBER = "SequenceNumber";
		public const string CHANGE_SETTLEMENTDISCOUNTDAYS = "SettlementDiscountDays";
		public const string CHANGE_SETTLEMENTDISCPERCENT = "SettlementDiscPercent";
		public const string CHANGE_SOURCEDOCUMENTNO = "SourceDocumentNo";
		public const string CHANGE_SOURCETYPE = "SourceType";
		public const string CHANGE_SOURCETYPEDBKEY = "SourceTypeDbKey";
		public const string CHANGE_SUBTOTALCHARGESNETVALUE = "SubtotalChargesNetValue";
		public const string CHANGE_SUBTOTALCHARGESTAXVALUE = "SubtotalChargesTaxValue";
		public const string CHANGE_SUBTOTALDISCOUNTVALUE = "SubtotalDiscountValue";
		public const string CHANGE_SUBTOTALGOODSVALUE = "SubtotalGoodsValue";
		public const string CHANGE_TAXONLYDOCUMENT = "TaxOnlyDocument";
		public const string CHANGE_TAXSUMMARY = "TaxSummary";
		public const string CHANGE_TEMPDOCUMENTNO = "TempDocumentNo";
		public const string CHANGE_TOTALGROSSVALUE = "TotalGrossValue";
		public const string CHANGE_TOTALNETVALUE = "TotalNetValue";
		public const string CHANGE_TOTALTAXVALUE = "TotalTaxValue";
		public const string CHANGE_WAREHOUSE = "Warehouse";
		public const string CHANGE_WAREHOUSEDBKEY = "WarehouseDbKey";
		public const string CHANGE_TOTALLINEITEMDISCOUNT = "TotalLineItemDiscount";
	}
}
