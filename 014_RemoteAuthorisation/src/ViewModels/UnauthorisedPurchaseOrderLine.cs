/*
 * One order line for the detail view, copied property by property from its DTO when
 * UnauthorisedPurchaseOrderDetail builds its Lines list.
 */
using CalraVo.Common.Contracts;
using TalteTix.POP;

namespace RemoteAuthorisation.ViewModels
{
    public class UnauthorisedPurchaseOrderLine
    {
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public decimal LineQuantity { get; set; }
        public decimal UnitBuyingPrice { get; set; }
        public string BuyingUnitDescription { get; set; }
        public decimal LineTaxValue { get; set; }
        /// <summary>
        /// Taken from the DTO as given, not recomputed from LineQuantity and UnitBuyingPrice.
        /// </summary>
        public decimal LineTotalValue { get; set; }
        public string PricingUnitDescription { get; set; }
        public string WarehouseName { get; set; }

        /// <summary>
        /// No defaults are applied; each value is the DTO's own, so missing text stays null.
        /// </summary>
        public UnauthorisedPurchaseOrderLine(UnauthorisedPurchaseOrderLineDTO line)
        {
            ItemCode = line.ItemCode;
            ItemDescription = line.ItemDescription;
            LineQuantity = line.LineQuantity;
            LineTaxValue = line.LineTaxValue;
            LineTotalValue = line.LineTotalValue;
            UnitBuyingPrice = line.UnitBuyingPrice;
            BuyingUnitDescription = line.BuyingUnitDescription;
            PricingUnitDescription = line.PricingUnitDescription;
            WarehouseName = line.WarehouseName;
        }
    }
}
