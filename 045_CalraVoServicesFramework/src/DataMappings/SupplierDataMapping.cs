namespace CalraVo.Services.Framework.DataMappings
{
    /// <summary>
    /// Adds supplier field names; the key strings match the customer ones, so the record's entity
    /// decides how a value is read.
    /// </summary>
    public class SupplierDataMapping : TraderDataMapping
    {

        public const string CHANGE_INVOICEDISCOUNT          = "InvoiceDiscount";    // The amount the Supplier should receive for 
                                                                                    // discounting an invoice early.
        public const string CHANGE_LINEDISCOUNT             = "LineDiscount";       // The amount the Supplier should receive for 
                                                                                    // normal discount lines if qty is changed. 
                                                                                    // How much they give us!

        public const string CHANGE_VALUEDISCOUNTGROUP       = "ValueDiscountGroup"; // Which group of Value Discount Lines 
                                                                                    // should apply for the Supplier (Group ?)
        public const string CHANGE_DISCOUNTGROUP            = "DiscountGroup";      // Which group of normal Discount Lines 
                                                                                    // should apply for the Supplier (Group ?)
        
    }
}
