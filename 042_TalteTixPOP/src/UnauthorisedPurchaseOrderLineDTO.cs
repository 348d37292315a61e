/*
 * Describes one line of an unauthorised purchase order as a data contract, serialized as an
 * element of the detail contract's Lines list.
 */
namespace TalteTix.POP
{
    using System.Runtime.Serialization;

    [DataContract]
    public class UnauthorisedPurchaseOrderLineDTO
    {
        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string ItemDescription { get; set; }

        /// <summary>
        /// The quantity is a decimal, so fractional amounts fit. Nothing here ties LineTotalValue
        /// to quantity times UnitBuyingPrice.
        /// </summary>
        [DataMember]
        public decimal LineQuantity { get; set; }

        [DataMember]
        public decimal UnitBuyingPrice { get; set; }

        [DataMember]
        public string BuyingUnitDescription { get; set; }

        [DataMember]
        public decimal LineTaxValue { get; set; }

        [DataMember]
        public decimal LineTotalValue { get; set; }

        /// <summary>
        /// Pricing units are kept apart from BuyingUnitDescription, so the two descriptions can
        /// differ.
        /// </summary>
        [DataMember]
        public string PricingUnitDescription { get; set; }

        [DataMember]
        public string WarehouseName { get; set; }
    }
}
