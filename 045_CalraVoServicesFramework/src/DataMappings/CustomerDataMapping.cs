namespace CalraVo.Services.Framework.DataMappings
{
    /// <summary>
    /// Adds customer-only field names to the shared trader keys.
    /// </summary>
    public class CustomerDataMapping : TraderDataMapping
    {
        /// <summary>
        /// The amount the Customer should receive an invoice discount of.
        /// </summary>
        public const string CHANGE_INVOICEDISCOUNT          = "InvoiceDiscount";

        /// <summary>
        /// The amount the Customer should receive a line if the weight is changed
        /// </summary>
        public const string CHANGE_LINEDISCOUNT             = "LineDiscount";

        /// <summary>
        /// Group of value discount lines that applies to the customer, with its text form below.
        /// </summary>
        public const string CHANGE_VALUEDISCOUNTGROUP       = "ValueDiscountGroup";

        public const string CHANGE_VALUEDISCOUNTGROUPTEXT   = "ValueDiscountGroupText";


        /// <summary>
        /// Group of normal discount lines that applies to the customer.
        /// </summary>
        public const string CHANGE_DISCOUNTGROUP            = "DiscountGroup";


        public const string CHANGE_DISCOUNTGROUPTEXT        = "DiscountGroupText";
        /// <summary>
        /// Further customer values exchanged with the accounting system.
        /// </summary>
        public const string CHANGE_AVAILABLECREDIT          = "AvailableCredit";
        public const string CHANGE_PRICEBANDTEXT            = "PriceBandText";
        public const string CHANGE_FINANCECHARGERATE        = "FinanceChargeRate";
        public const string CHANGE_CUSTOMERACCOUNTNUMBER    = "CustomerAccountNumber";

    }
}
