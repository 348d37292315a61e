/*
 * Adds four payment and credit-limit keys for orders. Through this type callers also reach every
 * key of SOPOrderQuoteDataMapping and OrderQuoteDataMapping.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class SOPOrderDataMapping : SOPOrderQuoteDataMapping
	{
		public const string CHANGE_CANFULLPAYMENTBEMADE = "CanFullPaymentBeMade";
		public const string CHANGE_CANPARTPAYMENTBEMADE = "CanPartPaymentBeMade";
		public const string CHANGE_ISCREDITLIMITEXCEEDED = "IsCreditLimitExceeded";
		public const string CHANGE_PAYMENTMETHODSTATUS = "PaymentMethodStatus";
	}
}
