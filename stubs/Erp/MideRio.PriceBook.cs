// Stand-in for the ERP host API namespace MideRio.PriceBook: price bands and prices.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.PriceBook
{
    /// <summary>Gives PriceBand its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PriceBand")]
    public partial class PriceBandRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey PriceBand { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PriceBand")]
    public partial class PriceBand : PriceBandRecord
    {
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        public bool ThisIsTheStandardBand
        {
            get { return GetValue<bool>("ThisIsTheStandardBand"); }
            set { SetValue("ThisIsTheStandardBand", value); }
        }
    }

    public partial class PriceBands : Sage.ObjectStore.PersistentObjectCollection<PriceBand>
    {
    }

    /// <summary>Gives OrderValueDiscount its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "OrderValueDiscount")]
    public partial class OrderValueDiscountRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey OrderValueDiscount { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "OrderValueDiscount")]
    public partial class OrderValueDiscount : OrderValueDiscountRecord
    {
        public MideRio.SystemManager.FinancialCurrency Currency
        {
            get { return GetReference<MideRio.SystemManager.FinancialCurrency>("SYSCurrencyID"); }
            set { SetReference("SYSCurrencyID", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        public ValueDiscountBreaks ValueDiscountBreaks { get { return Children<ValueDiscountBreaks>("OrderValueDiscountID"); } }
    }

    public partial class OrderValueDiscounts : Sage.ObjectStore.PersistentObjectCollection<OrderValueDiscount>
    {
    }

    /// <summary>Gives CustomerDiscountGroup its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CustomerDiscountGroup")]
    public partial class CustomerDiscountGroupRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey CustomerDiscountGroup { get { return PrimaryKey; } }
    }

    /// <summary>A customer discount group (the group a customer account names by CustomerDiscountGroupDbKey).</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CustomerDiscountGroup")]
    public partial class CustomerDiscountGroup : CustomerDiscountGroupRecord
    {
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
    }

    public partial class CustomerDiscountGroups : Sage.ObjectStore.PersistentObjectCollection<CustomerDiscountGroup>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "OrderValueDiscountBreak")]
    public partial class ValueDiscountBreak : Sage.Common.DataAccess.BusinessObject
    {
        public decimal DiscountPercentValue
        {
            get { return GetValue<decimal>("DiscountPercentValue"); }
            set { SetValue("DiscountPercentValue", value); }
        }
        public decimal ValueMoreThan
        {
            get { return GetValue<decimal>("ValueMoreThan"); }
            set { SetValue("ValueMoreThan", value); }
        }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemPrice")]
    public partial class StockItemPrice : Sage.Common.DataAccess.BusinessObject
    {
        public MideRio.SystemManager.FinancialCurrency Currency
        {
            get { return GetReference<MideRio.SystemManager.FinancialCurrency>("SYSCurrencyID"); }
            set { SetReference("SYSCurrencyID", value); }
        }
        public MideRio.Stock.StockItem Item
        {
            get { return GetReference<MideRio.Stock.StockItem>("ItemID"); }
            set { SetReference("ItemID", value); }
        }
        public DbKey ItemDbKey
        {
            get { return GetValue<DbKey>("ItemID"); }
            set { SetValue("ItemID", value); }
        }
        public DbKey PriceBandDbKey
        {
            get { return GetValue<DbKey>("PriceBandID"); }
            set { SetValue("PriceBandID", value); }
        }
        public decimal Price
        {
            get { return GetValue<decimal>("Price"); }
            set { SetValue("Price", value); }
        }
        public DbKey PriceBandID
        {
            get { return GetValue<DbKey>("PriceBandID"); }
            set { SetValue("PriceBandID", value); }
        }
        public PriceBand PriceBand
        {
            get { return GetReference<PriceBand>("PriceBandID"); }
            set { SetReference("PriceBandID", value); }
        }
    }

    public partial class StockItemPrices : Sage.ObjectStore.PersistentObjectCollection<StockItemPrice>
    {
    }

    /// <summary>The price chosen for a line: the unit price and the discount the customer gets.</summary>
    public partial class PriceProfile
    {
        public decimal Price { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountValue { get; set; }
    }
    /// <summary>
    /// Picks a stock item's selling price for a customer: the price in the customer's price band (else the
    /// standard band), per pricing unit scaled to the trading unit, in the trading currency (times the exchange
    /// rate); the customer's line discount percentage gives the discount.
    /// </summary>
    public partial class BestPricePicker
    {
        public MideRio.SalesLedger.Customer Customer { get; set; }
        public MideRio.Stock.StockItem StockItem { get; set; }
        public MideRio.SystemManager.FinancialCurrency TradingCurrency { get; set; }
        public MideRio.Stock.StockItemUnit PricingUnit { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal Quantity { get; set; }
        public decimal StockUnitMultiple { get; set; }
        public decimal PricingUnitMultiple { get; set; }
        public decimal TradingUnitMultiple { get; set; }
        public PriceProfile Evaluate()
        {
            var prices = new StockItemPrices();
            prices.Query.Filters.Add(new Filter("ItemID", StockItem.PrimaryKey.GetInt64()));
            prices.Find();
            long band = Customer == null ? 0 : Customer.PriceBandID.GetInt64();
            StockItemPrice chosen = null;
            foreach (StockItemPrice p in prices)
            {
                if (band != 0 && p.PriceBandID.GetInt64() == band) { chosen = p; break; }
                if (chosen == null && p.PriceBand != null && p.PriceBand.ThisIsTheStandardBand) chosen = p;
            }
            decimal price = chosen == null ? 0m : chosen.Price;
            if (PricingUnitMultiple != 0 && TradingUnitMultiple != 0)
                price = price * TradingUnitMultiple / PricingUnitMultiple;
            if (ExchangeRate != 0)
                price = price * ExchangeRate;
            price = Math.Round(price, 2, MidpointRounding.AwayFromZero);
            decimal percent = Customer == null ? 0m : Customer.LineDiscountPercent;
            return new PriceProfile { Price = price, DiscountPercent = percent, DiscountValue = Math.Round(price * percent / 100m, 2, MidpointRounding.AwayFromZero) };
        }
    }

    public partial class ValueDiscountBreaks : Sage.ObjectStore.PersistentObjectCollection<ValueDiscountBreak>
    {
    }
}
