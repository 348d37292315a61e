// Stand-in for the ERP host API namespace MideRio.OrderProcessing: order documents shared by sales and purchase orders.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.OrderProcessing
{
    public enum LineTypeEnum
    {
        Standard,
        FreeText,
        Charge,
        Comment,
        // The parts name the same line types under other names (007 and 012 map the CRM's "i" line to
        // Standard/Product/Stock and its "f" line to Offer/Freight/FreeText): one value each.
        Product = Standard,
        Stock = Standard,
        EnumLineTypeStandard = Standard,
        Freight = FreeText,
        Offer = FreeText,
        Template = 20
    }

    public enum DiscountOrSurchargeTypeEnum
    {
        None,
        eDiscountTypeEnum,
        eSurchargeTypeEnum,
        Discount = eDiscountTypeEnum,
        Surcharge = eSurchargeTypeEnum
    }

    public enum DocumentStatusEnum
    {
        eDocumentOpen,
        eDocumentCompleted,
        eDocumentCancelled,
        eDocumentDeleted,
        eDocumentOnHold,
        OnHold = eDocumentOnHold
    }

    public enum DocumentPrintStatusEnum
    {
        NotPrinted,
        Printed
    }

    public enum ProfitBasedTypeEnum
    {
        Margin,
        Markup
    }

    /// <summary>What the tax analysis reads from an order or quote header.</summary>
    public interface IOrderReturn
    {
        DiscountOrSurchargeTypeEnum DiscountOrSurchargeType { get; set; }
        decimal DocumentDiscountPercentValue { get; set; }
        decimal SettlementDiscPercent { get; set; }
    }
    /// <summary>
    /// The values of one order line: the discount (a percentage or a value per unit), the discounted unit price,
    /// the tax and the line total for the quantity including tax (prices per pricing unit scaled to the trading unit).
    /// </summary>
    public partial class TradeLineValueCoordinator : IDisposable
    {
        public MideRio.TaxModule.TaxCode TaxCode { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal DefinedUnitDiscountPercent { get; set; }
        public decimal DefinedUnitDiscountValue { get; set; }
        public bool DiscountPercentSpecified { get; set; }
        public decimal LineQuantity { get; set; }
        public bool ArePricesTaxInclusive { get; set; }
        public decimal TradingUnitMultiple { get; set; }
        public decimal PricingUnitMultiple { get; set; }
        public decimal UnitDiscountPercent { get; private set; }
        public decimal UnitDiscountValue { get; private set; }
        public decimal DiscountedUnitPrice { get; private set; }
        public decimal LineTotal { get; private set; }
        public decimal LineTaxValue { get; private set; }
        public void ClearValues()
        {
            TaxCode = null;
            UnitPrice = DefinedUnitDiscountPercent = DefinedUnitDiscountValue = LineQuantity = 0;
            TradingUnitMultiple = PricingUnitMultiple = 1;
            DiscountPercentSpecified = ArePricesTaxInclusive = false;
            UnitDiscountPercent = UnitDiscountValue = DiscountedUnitPrice = LineTotal = LineTaxValue = 0;
        }
        public void CalculateValues()
        {
            if (DiscountPercentSpecified)
            {
                UnitDiscountPercent = DefinedUnitDiscountPercent;
                UnitDiscountValue = Math.Round(UnitPrice * DefinedUnitDiscountPercent / 100m, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                UnitDiscountValue = DefinedUnitDiscountValue;
                UnitDiscountPercent = UnitPrice == 0 ? 0 : Math.Round(DefinedUnitDiscountValue * 100m / UnitPrice, 2, MidpointRounding.AwayFromZero);
            }
            DiscountedUnitPrice = UnitPrice - UnitDiscountValue;
            decimal scale = TradingUnitMultiple != 0 && PricingUnitMultiple != 0 ? TradingUnitMultiple / PricingUnitMultiple : 1m;
            decimal goods = Math.Round(LineQuantity * DiscountedUnitPrice * scale, 2, MidpointRounding.AwayFromZero);
            decimal rate = TaxCode == null ? 0m : TaxCode.TaxRate;
            LineTaxValue = ArePricesTaxInclusive
                ? Math.Round(goods - goods / (1m + rate / 100m), 2, MidpointRounding.AwayFromZero)
                : Math.Round(goods * rate / 100m, 2, MidpointRounding.AwayFromZero);
            // The line total is the line's goods value (tax in it only where prices include tax); its tax is LineTaxValue.
            LineTotal = goods;
        }
        public void Dispose()
        {
        }
    }
    /// <summary>
    /// The totals of one tax code on a document: goods less the document discount, charges, the tax of both, the
    /// net, the gross and the gross less settlement discount.
    /// </summary>
    public partial class OrderReturnTaxItem
    {
        public IOrderReturn OrderReturn { get; set; }
        public MideRio.TaxModule.TaxCode TaxCode { get; set; }
        public decimal LineValueToDiscount { get; set; }
        public decimal LineValueNotToDiscount { get; set; }
        public decimal ChargesValueToDiscount { get; set; }
        public decimal ChargesValueNotToDiscount { get; set; }
        public bool ArePricesTaxInclusive { get; set; }
        public decimal TotalTaxValue { get; set; }
        public decimal SubtotalGoodsValue { get; private set; }
        public decimal SubtotalDiscountValue { get; private set; }
        public decimal SubtotalChargesNetValue { get; private set; }
        public decimal SubtotalChargesTaxValue { get; private set; }
        public decimal TotalNetValue { get; private set; }
        public decimal TotalGrossValue { get; private set; }
        public decimal TotalGrossValueIncSett { get; private set; }
        public void CalculateValues()
        {
            decimal discountPercent = OrderReturn == null ? 0m : OrderReturn.DocumentDiscountPercentValue;
            decimal rate = TaxCode == null ? 0m : TaxCode.TaxRate;
            SubtotalGoodsValue = LineValueToDiscount + LineValueNotToDiscount;
            SubtotalDiscountValue = Math.Round(LineValueToDiscount * discountPercent / 100m, 2, MidpointRounding.AwayFromZero);
            SubtotalChargesNetValue = ChargesValueToDiscount + ChargesValueNotToDiscount;
            SubtotalChargesTaxValue = Math.Round(SubtotalChargesNetValue * rate / 100m, 2, MidpointRounding.AwayFromZero);
            TotalNetValue = SubtotalGoodsValue - SubtotalDiscountValue + SubtotalChargesNetValue;
            decimal goods = SubtotalGoodsValue - SubtotalDiscountValue;
            TotalTaxValue += Math.Round(ArePricesTaxInclusive ? goods - goods / (1m + rate / 100m) : goods * rate / 100m, 2, MidpointRounding.AwayFromZero)
                + SubtotalChargesTaxValue;
            TotalGrossValue = ArePricesTaxInclusive ? TotalNetValue : TotalNetValue + TotalTaxValue;
            decimal settlement = OrderReturn == null ? 0m : OrderReturn.SettlementDiscPercent;
            TotalGrossValueIncSett = TotalGrossValue - Math.Round(TotalNetValue * settlement / 100m, 2, MidpointRounding.AwayFromZero);
        }
    }
    public partial class OrderReturnTaxItems : List<OrderReturnTaxItem>
    {
        public OrderReturnTaxItem AddNew() { var item = new OrderReturnTaxItem(); Add(item); return item; }
    }
}
