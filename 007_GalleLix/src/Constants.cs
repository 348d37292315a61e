/// <summary>
/// Class containing all Constants used within Web Site
/// </summary>
public static class Constants
{
	#region Session variables

	/// <summary>
	/// Account and order keys serve twice: the summary page reads them as request parameter names
	/// from Request.Params, then stores the parsed integers in session under the same keys.
	/// </summary>
	public const string ACCOUNT_ID = "account_id";
	public const string ORDER_ID = "order_id";
	/// <summary>
	/// The summary page writes these session keys and the items page reads them back into labels,
	/// so changing a value breaks that hand-off between the two pages.
	/// </summary>
	public const string BILLING_ADDRESS_1 = "billing_address_1";
	public const string BILLING_ADDRESS_2 = "billing_address_2";
	public const string BILLING_ADDRESS_3 = "billing_address_3";
	public const string BILLING_ADDRESS_4 = "billing_address_4";
	public const string BILLING_ADDRESS_POSTCODE = "billing_address_postcode";
	public const string SHIPPING_ADDRESS_1 = "shipping_address_1";
	public const string SHIPPING_ADDRESS_2 = "shipping_address_2";
	public const string SHIPPING_ADDRESS_3 = "shipping_address_3";
	public const string SHIPPING_ADDRESS_4 = "shipping_address_4";
	public const string SHIPPING_ADDRESS_POSTCODE = "shipping_address_postcode";
	public const string DELIVERY_DATE = "delivery_date";
	public const string DELIVERY_TIME = "delivery_time";
	public const string CUSTOMER_REFERENCE = "customer_reference";
	public const string CURRENCY = "currency";
	public const string SYNCH_STATUS = "synch_status";
	public const string REFERENCE = "reference";
	public const string OPENED = "opened";
	public const string STATUS = "status";

	#endregion
}
