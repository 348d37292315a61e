/*
 * Extends OrderQuoteDataMapping with the sales header keys shared by orders and quotes: document
 * status, currency, customer and pricing customer, discounts, despatch and invoicing flags,
 * payment details, delivery addresses and linked records. SOPOrderDataMapping and
 * SOPQuoteDataMapping both build on this class, so each key here is visible through them too. No
 * constant name here repeats one in the base class, so nothing is hidden. Two values repeat base
 * strings under other names, and a few are spelled or cased differently from their constant names.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class SOPOrderQuoteDataMapping : OrderQuoteDataMapping
	{
		public const string CHANGE_DOCUMENTSTATUS = "DocumentStatus";
		/// <summary>
		/// DocumentStatus and DocumentStatusText are separate keys, so a consumer that watches only
		/// one of them will not react when a change carries the other.
		/// </summary>
		public const string CHANGE_DOCUMENTSTATUSTEXT = "DocumentStatusText";
		public const string CHANGE_ABSSUBTOTALDISCOUNTVALUE = "AbsSubtotalDiscountValue";
		public const string CHANGE_ALWAYSRECALCULATEORDERLINES = "AlwaysRecalculateOrderLines";
		public const string CHANGE_CASHACCTINVOICEADDRESS = "CashAcctInvoiceAddress";
		public const string CHANGE_CONTAINSNEGATIVELINES = "ContainsNegativeLines";
		public const string CHANGE_CURRENCY = "Currency";
		public const string CHANGE_CURRENCYDBKEY = "CurrencyDbKey";
		public const string CHANGE_CUSTOMER = "Customer";
		public const string CHANGE_CUSTOMERPRICEBANDID = "CustomerPriceBandID";
		public const string CHANGE_CUSTOMERDBKEY = "CustomerDbKey";
		public const string CHANGE_CUSTOMERACCOUNTREF = "CustomerAccountRef";
		public const string CHANGE_CUSTOMERNAME = "CustomerName";
		public const string CHANGE_CUSTOMERDOCUMENTNO = "CustomerDocumentNo";
		/// <summary>
		/// The header has three distinct discount keys: DocumentDiscountValue here, and
		/// DocumentDiscountPercent and DocumentDiscountPercentValue inherited from the base class.
		/// </summary>
		public const string CHANGE_DOCUMENTDISCOUNTVALUE = "DocumentDiscountValue";
		public const string CHANGE_DISCOUNTORSURCHARGETYPE = "DiscountOrSurchargeType";
		public const string CHANGE_DOCUMENTDUEDATE = "DocumentDueDate";
		public const string CHANGE_ENTRYTYPE = "EntryType";
		public const string CHANGE_ISFULLYALLOCATED = "IsFullyAllocated";
		public const string CHANGE_ISFULLYDESPATCHED = "IsFullyDespatched";
		public const string CHANGE_ISPARTIALLYINVOICED = "IsPartiallyInvoiced";
		public const string CHANGE_ORDERCONVERSIONSUMMARY = "OrderConversionSummary";
		/// <summary>
		/// Each payment item that has a ...DbKey twin, such as PaymentBankAccount, PaymentMethod,
		/// PaymentNominalCode and PaymentType, gets its own key for both halves of the pair.
		/// </summary>
		public const string CHANGE_PAYMENTBANKACCOUNT = "PaymentBankAccount";
		public const string CHANGE_PAYMENTBANKACCOUNTDBKEY = "PaymentBankAccountDbKey";
		public const string CHANGE_PAYMENTDETAILS = "PaymentDetails";
		public const string CHANGE_PAYMENTINVOICED = "PaymentInvoiced";
		public const string CHANGE_PAYMENTMETHOD = "PaymentMethod";
		public const string CHANGE_PAYMENTMETHODDBKEY = "PaymentMethodDbKey";
		public const string CHANGE_PAYMENTMETHODNAME = "PaymentMethodName";
		public const string CHANGE_PAYMENTNOMINALACCOUNTREF = "PaymentNominalAccountRef";
		public const string CHANGE_PAYMENTNOMINALCODE = "PaymentNominalCode";
		public const string CHANGE_PAYMENTNOMINALCODEDBKEY = "PaymentNominalCodeDbKey";
		public const string CHANGE_PAYMENTNOMINALCOSTCENTRE = "PaymentNominalCostCentre";
		public const string CHANGE_PAYMENTNOMINALDEPARTMENT = "PaymentNominalDepartment";
		public const string CHANGE_PAYMENTREFERENCE = "PaymentReference";
		public const string CHANGE_PAYMENTTYPE = "PaymentType";
		public const string CHANGE_PAYMENTTYPEDBKEY = "PaymentTypeDbKey";
		public const string CHANGE_PAYMENTVALUE = "PaymentValue";
		public const string CHANGE_PAYMENTWITHORDER = "PaymentWithOrder";
		public const string CHANGE_POPTOREORDERSOPLINES = "POPToReorderSOPLines";
		public const string CHANGE_PRICINGCUSTOMER = "PricingCustomer";
		public const string CHANGE_PRIORITY = "Priority";
		/// <summary>
		/// This string equals the inherited CHANGE_REQUESTEDDELIVERYDATE, so on this type and its
		/// subclasses the two constants name the same key.
		/// </summary>
		public const string CHANGE_PROMISEDDELIVERYDATE = "PromisedDeliveryDate";
		public const string CHANGE_READYFORINVOICEPRINT = "ReadyForInvoicePrint";
		public const string CHANGE_REPEATORDERSCHEDULE = "RepeatOrderSchedule";
		public const string CHANGE_SOPDESPATCHRECEIPTS = "SOPDespatchReceipts";
		public const string CHANGE_SOPDOCDELADDRESS = "SOPDocDelAddress";
		public const string CHANGE_SOPDOCDELADDRESSES = "SOPDocDelAddresses";
		public const string CHANGE_SOPORDERPROFITANALYSISS = "SOPOrderProfitAnalysiss";
		public const string CHANGE_SOPREPEATORDERSCHEDULE = "SOPRepeatOrderSchedule";
		public const string CHANGE_TOTALGROSSVALUEINCSETT = "TotalGrossValueIncSett";
		public const string CHANGE_TRADECOUNTERORDER = "TradeCounterOrder";
		public const string CHANGE_USEINVOICEADDRESS = "UseInvoiceAddress";
		/// <summary>
		/// The value is "CRMDocumentNumber", not the constant's name. Only the value is compared at
		/// run time.
		/// </summary>
		public const string CHANGE_CRMDOCUMENTNO = "CRMDocumentNumber";
		/// <summary>
		/// The value is "BillingAddress". It is separate from CashAcctInvoiceAddress and from the
		/// invoice and delivery address keys that follow.
		/// </summary>
		public const string CHANGE_BILLADDRESS = "BillingAddress";
		public const string CHANGE_INVOICEADDRESSPOSTALNAME = "InvoiceAddressPostalName";
		public const string CHANGE_DELIVERYADDRESSPOSTALNAME = "DeliveryAddressPostalName";
		public const string CHANGE_DELIVERYADDRESSCONTACT = "DeliveryAddressContact";
		public const string CHANGE_DELIVERYADDRESSTELEPHONENUMBER = "DeliveryAddressTelephoneNumber";
		public const string CHANGE_DELIVERYADDRESSFAXNUMBER = "DeliveryAddressFaxNumber";
		public const string CHANGE_DELIVERYADDRESSEMAILADDRESS = "DeliveryAddressEmailAddress";
		/// <summary>
		/// Like the inherited "orderitems" and "quoteitems", this value is lowercase. A
		/// case-sensitive comparison will not match "OpportunityID".
		/// </summary>
		public const string CHANGE_OPPORTUNITYID = "opportunityid";
	}
}
