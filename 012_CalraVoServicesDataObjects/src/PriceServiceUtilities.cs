/*
 * Prices CRM order and quote lines against the ERP's sales data and returns the results as keyed
 * values. GetPricingDetails walks an order's lines and builds an ERPData bag for each item line.
 * It hands that bag to CheckPrice, which resolves the customer or prospect account, stock item,
 * selling unit and currency. CheckPrice then calls GetBestPrice to fill in prices, discounts and
 * tax, and AddAdditionalData to add warning and information text. Lookups go through single-entry
 * caches held on the instance, and after the lines the order header is evaluated, the customer's
 * order value discount is applied by break, and the header is evaluated again.
 */
namespace CalraVo.Services.DataObjects
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using MideRio.Common;
    using MideRio.CRMService.API;
    using MideRio.Exceptions;
    using MideRio.Exceptions.Commercials;
    using MideRio.Exceptions.Financials;
    using MideRio.Integration.CRM;
    using MideRio.OrderProcessing;
    using MideRio.PriceBook;
    using MideRio.SalesLedger;
    using MideRio.SOP;
    using MideRio.Stock;
    using MideRio.SystemManager;
    using MideRio.TaxModule;
    using Sage.ObjectStore;
    using CalraVo.Services.Framework;

    /// <summary>
    /// An instance is stateful: it keeps lazily fetched SOP settings plus one cached customer,
    /// currency, stock item and unit, each overwritten whenever a different key is asked for.
    /// </summary>
    public class PriceServiceUtilities
    {
        #region Fields
        /// <summary>
        /// Keys for ERPData.DataList entries. Callers supply some of them (account, product, unit,
        /// quantity, currency, quoted price, do-not-reprice, pricing list) and CheckPrice adds the
        /// rest, so a key's text must match on both sides.
        /// </summary>
        public const string FIELD_ISPROSPECTACCOUNT = "IsProspectAccount";

        public const string FIELD_CUSTOMER = "Customer";

        public const string FIELD_STOCKITEM = "StockItem";

        public const string FIELD_QUANTITY = "Quantity";

        public const string FIELD_PRICEBEFOREDISCOUNT = "PriceBeforeDiscount";

        public const string FIELD_DISCOUNTVALUE = "DiscountValue";

        public const string FIELD_DISCOUNTPERCENT = "DiscountPercent";

        public const string FIELD_TAXRATE = "TaxRate";

        public const string FIELD_TAX = "Tax";

        public const string FIELD_SYNCMESSAGE = "SyncMessage";

        public const string FIELD_ACCOUNTID = "AccountId";

        public const string FIELD_CONSIGNEE = "Consignee";

        public const string FIELD_CURRENCY = "Currency";

        public const string FIELD_DATEOPENED = "DateOpened";

        public const string FIELD_DISCOUNT = "Discount";

        public const string FIELD_DISCOUNTRATE = "DiscountRate";

        public const string FIELD_DISCOUNTSUM = "DiscountSum";

        public const string FIELD_DONOTREPRICE = "DoNotReprice";

        public const string FIELD_ERPLOCATION = "ErpLocation";

        public const string FIELD_INNERREPRICINGMESSAGE = "InnerRepricingMessage";

        public const string FIELD_ISQUOTE = "IsQuote";

        public const string FIELD_LINETYPE = "LineType";

        public const string FIELD_LISTPRICE = "ListPrice";

        public const string FIELD_ORDERQUOTEID = "OrderQuoteId";

        public const string FIELD_PRICELISTID = "PriceListId";

        public const string FIELD_PRICINGLISTID = "PricingListId";

        public const string FIELD_PRODUCTFAMILYID = "ProductFamilyId";

        public const string FIELD_PRODUCTID = "ProductId";

        public const string FIELD_QUOTEDPRICE = "QuotedPrice";

        public const string FIELD_QUOTEDPRICETOTAL = "QuotedPriceTotal";

        public const string FIELD_QUOTEORDERID = "QuoteOrderId";

        public const string FIELD_REPRICINGSTATUS = "RepricingStatus";

        public const string FIELD_SALESREPR = "SalesRepr";

        public const string FIELD_STATUS = "Status";

        public const string FIELD_SYNCHMESSAGE = "SynchMessage";

        public const string FIELD_UOMID = "UomId";

        public const string FIELD_LINEITEMS = "LineItems";

        public const string FIELD_AREPRICESTAXINCLUSIVE = "ArePricesTaxInclusive";

        public const string FIELD_PRICEINCLUDINGDISCOUNT = "priceIncludingDiscount";

        public const string FIELD_PRICEINCLUDINGDISCOUNTANDTAX = "priceIncludingDiscountAndTax";

        public const string FIELD_TOTALPRICEINCLUDINGDISCOUNTANDTAX = "totalpriceincludingdiscountandtax";

        public const string FIELD_SALEFROMSINGLEBATCH = "SaleFromSingleBatch";

        public const string FIELD_SERIALNUMBERED = "SerialNumbered";

        /// <summary>
        /// The warehouse and alternatives entries hold display text built in AddAdditionalData, not
        /// structured records.
        /// </summary>
        public const string FIELD_WAREHOUSEDATA = "warehouseData";

        public const string FIELD_ALTERNATIVESDATA = "alternativesData";

        public const string FIELD_TAXINCLUSIVEDATA = "TaxInclusiveData";

        public const string FIELD_SELLINGUNIT = "SellingUnit";

        public const string FIELD_PRICINGUNIT = "PricingUnit";

        public const string FIELD_PROFITIABILITY = "Profitiability";
        #endregion

        /// <summary>
        /// Written by GetBestPrice from the line value coordinator's unit price, read after
        /// CalculateValues has run.
        /// </summary>
        public const string FIELD_UNITPRICE = "UnitPrice";

        /// <summary>
        /// Set by AddAdditionalData as a warning when the selling unit's multiple of the stock unit
        /// is not 1.
        /// </summary>
        public const string FIELD_OVERRIDDENMULTIPLE = "OverriddenMultiple";

        /// <summary>
        /// Cache keys for the single-entry lookups below; int.MinValue marks that nothing has been
        /// fetched yet.
        /// </summary>
        private int _prevAccountID = int.MinValue;
        private string _prevISOCode = string.Empty;
        private int _prevproductID = int.MinValue;
        private int _prevSellingUnitID = int.MinValue;
        private int _prevUnitProductID = int.MinValue;
        /// <summary>
        /// The ledger is fetched only to reach its settings, and both are loaded once per instance
        /// through oSOPSetting.
        /// </summary>
        private SOPLedger _SOPLedger;
        private SOPSetting _SOPSetting;
        private Customer _customer;
        private FinancialCurrency _currency;
        private MideRio.Stock.StockItem _stockitem;
        private StockItemUnit _stockitemunit;

        /// <summary>
        /// Loads the SOP settings on first use; every later read on the same instance returns that
        /// object without fetching again.
        /// </summary>
        private SOPSetting oSOPSetting
        {
            get
            {
                if (_SOPSetting == null)
                {
                    if (_SOPLedger == null)
                    {
                        _SOPLedger = SOPLedgerFactory.Factory.Fetch();
                    }

                    _SOPSetting = _SOPLedger.Setting;
                }

                return _SOPSetting;
            }
        }

        /// <summary>
        /// Returns the cached customer when the ID matches the last one asked for; otherwise it
        /// fetches and caches it. A null result is stored, but because it fails the null test the
        /// next call fetches again.
        /// </summary>
        private Customer GetCustomerByID(int accountID)
        {
            if (_customer == null || _prevAccountID != accountID)
            {
                _customer = new Customers().GetCustomer(accountID);
                _prevAccountID = accountID;
            }

            return _customer;
        }

        /// <summary>
        /// Resolves an ISO code in two steps, first the ISO code record and then the financial
        /// currency for it, and caches the result against the code.
        /// </summary>
        private FinancialCurrency GetCurrencyByISOCode(string isocode)
        {
            if (_currency == null || _prevISOCode == string.Empty || _prevISOCode != isocode)
            {
                CurrencyISOCode iso = CurrencyISOCodeFactory.Factory.Fetch(isocode);
                _currency = FinancialCurrencyFactory.Factory.FetchByISOCode(iso);
                _prevISOCode = isocode;
            }

            return _currency;
        }

        /// <summary>
        /// Same single-entry caching as GetCustomerByID, keyed on the product ID.
        /// </summary>
        private MideRio.Stock.StockItem GetStockItemByID(int productID)
        {
            if (_stockitem == null || _prevproductID != productID)
            {
                _stockitem = new StockItem().GetStockItem(productID);
                _prevproductID = productID;
            }

            return _stockitem;
        }

        /// <summary>
        /// Finds the unit record that joins this product to the selling unit; CheckPrice rejects a
        /// null result as an error.
        /// </summary>
        private StockItemUnit GetStockItemUnitBySellingUnitID(int sellingunitID, int productID)
        {
            // The cache is keyed on both unit and product. The product key is kept apart from the
            // one written by GetStockItemByID, so the call order does not matter.
            if (_stockitemunit == null || _prevSellingUnitID != sellingunitID || _prevUnitProductID != productID)
            {
                StockItemUnits stockitemunits = new StockItemUnits();
                stockitemunits.Query.Filters.Add(new Filter("ItemDbKey", productID));
                stockitemunits.Query.Filters.Add(new Filter("UnitDbKey", sellingunitID));
                stockitemunits.Find();
                _stockitemunit = stockitemunits.First;
                _prevSellingUnitID = sellingunitID;
                _prevUnitProductID = productID;
            }

            return _stockitemunit;
        }

        /// <summary>
        /// Prices one line. It converts the quantity to a line quantity, has BestPricePicker find
        /// the price and discount, runs the figures through TradeLineValueCoordinator for tax and
        /// totals, and writes the results into erpData, which it returns.
        /// </summary>
        private ERPData GetBestPrice(
            ERPData erpData, MideRio.Stock.StockItem _stockItem, Customer _customer, StockItemUnit _unit, decimal quantity, FinancialCurrency currency, PriceBand priceBand)
        {
            string methodname = "CalraVo.Services.DataObjects.PriceServiceUtilities.GetBestPrice";
            Logger.GetLogger().Debug(string.Format("{0}({1}, {2}, {3}, {4}, {5})", new object[] { methodname, erpData, _stockItem, _customer, _unit, quantity }));

            try
            {
                decimal discValue = 0;
                decimal discPercent = 0;
                decimal priceIncDiscountAndTax = 0;
                decimal priceIncDiscount = 0;
                decimal discValueSum = 0;
                decimal priceIncTax = 0;
                decimal totalpriceincldandtax = 0;
                decimal unitPriceExcludingTax = 0;
                // Never assigned below, so FIELD_REPRICINGSTATUS is written as null, which
                // GetPricingDetails turns into the status "ok".
                bool? RepricingStatus = null;
                // With DoNotReprice set, the caller's quoted price is used as the unit price with
                // no discount, instead of the picker's result.
                bool doNotReprice = erpData.GetBoolean(PriceServiceUtilities.FIELD_DONOTREPRICE);
                decimal quotedPrice = erpData.GetDecimal(PriceServiceUtilities.FIELD_QUOTEDPRICE);

                BestPricePicker picker = new BestPricePicker();

                //Calculate the exchange rate.
                CurrencyCoordinator coordinator = CurrencyCoordinatorFactory.Factory.CreateNew();
                // The rate is for a sale from the trading currency, using the customer account's
                // rate type, and only the resulting rate is passed to the picker.
                coordinator.CurrencyTransactionType = MideRio.CurrencyTransactionTypeEnum.Sale;
                coordinator.UserExchangeRateType = _customer.CustomerAccount.ExchangeRateType;
                coordinator.CurrencyFrom = currency;

                CurrencyExchangeRate exchangeRate = coordinator.CalculateCurrencyRates();

                // The helper derives the line quantity from the item, the selling unit and the
                // requested quantity. This derived value, not the raw one, drives the picker and
                // the coordinator, and it replaces Quantity in the returned data.
                decimal lineQuantity = new DataWrappers.HelperClasses.UOMConverterUtility().GetUOMLineQuantity(_stockItem, _unit, quantity);

                // Populate the PricePicker with data from the ERP Product object.
                picker.Customer = _customer;
                picker.ExchangeRate = exchangeRate.ExchangeRate;
                picker.StockItem = _stockItem;
                picker.Quantity = lineQuantity;
                // Pricing and stock multiples both come from the item's stock unit of measure,
                // while the trading multiple comes from the selling unit.
                picker.PricingUnit = _stockItem.StockUnitOfMeasure.StockItemUnit;
                picker.PricingUnitMultiple = _stockItem.StockUnitOfMeasure.StockItemUnit.MultipleOfBaseUnit;
                picker.StockUnitMultiple = _stockItem.StockUnitOfMeasure.StockItemUnit.MultipleOfBaseUnit;
                picker.TradingUnitMultiple = _unit.MultipleOfBaseUnit;
                picker.TradingCurrency = currency;

                #region Evaluate the best price and discount
                // Evaluate must follow all the picker assignments above; its profile supplies the
                // price and discount used below.
                PriceProfile priceProfile = picker.Evaluate();

                TaxCode taxCode = null;
                // The tax code comes from the customer's default when the customer is set to use
                // it, otherwise from the stock item. A null code would fail at the TaxRate read
                // and surface as the wrapped exception below.
                if (_customer.UseTaxCodeAsDefault)
                {
                    taxCode = picker.Customer.DefaultTaxCode;
                }
                else
                {
                    taxCode = picker.StockItem.TaxCode;
                }

                bool taxInclusive = oSOPSetting.ArePricesTaxInclusive;

                TradeLineValueCoordinator tlvc = new TradeLineValueCoordinator();
                // The coordinator is cleared, then every input is set, then CalculateValues runs
                // once; the outputs read below are only meaningful after that call.
                tlvc.ClearValues();
                tlvc.TaxCode = taxCode;

                if (doNotReprice)
                {
                    tlvc.UnitPrice = quotedPrice;
                    tlvc.DefinedUnitDiscountPercent = 0;
                    tlvc.DefinedUnitDiscountValue = 0;
                }
                else
                {
                    tlvc.UnitPrice = priceProfile.Price;
                    tlvc.DefinedUnitDiscountPercent = priceProfile.DiscountPercent;
                    tlvc.DefinedUnitDiscountValue = priceProfile.DiscountValue;
                }

                tlvc.LineQuantity = lineQuantity;
                // Whether the discount counts as a percentage follows the picker's profile in both
                // branches.
                tlvc.DiscountPercentSpecified = (priceProfile.DiscountPercent != 0);
                tlvc.ArePricesTaxInclusive = oSOPSetting.ArePricesTaxInclusive;

                tlvc.TradingUnitMultiple = _unit.MultipleOfBaseUnit;
                tlvc.PricingUnitMultiple = _stockItem.StockUnitOfMeasure.StockItemUnit.MultipleOfBaseUnit;

                tlvc.CalculateValues();

                // LineTaxValue is the tax for the whole line even though it lands in priceIncTax,
                // and it is written out under FIELD_TAX as is.
                priceIncTax = tlvc.LineTaxValue;
                discValue = tlvc.UnitDiscountValue;
                discPercent = tlvc.UnitDiscountPercent;
                // Discount summed over the line: for example, a unit discount of 1.50 on a line
                // quantity of 4 gives 6.00.
                discValueSum = tlvc.UnitDiscountValue * tlvc.LineQuantity;
                unitPriceExcludingTax = tlvc.UnitPrice;
                priceIncDiscount = tlvc.DiscountedUnitPrice;

                // With tax-inclusive prices the discounted unit price already contains tax, so tax
                // is added only in the exclusive case, as the line tax per unit. For example, 10.00
                // net with 2.00 tax per unit gives 12.00.
                if (oSOPSetting.ArePricesTaxInclusive)
                    priceIncDiscountAndTax = tlvc.DiscountedUnitPrice;
                else
                    priceIncDiscountAndTax = tlvc.DiscountedUnitPrice + (tlvc.LineQuantity != 0 ? priceIncTax / tlvc.LineQuantity : 0);

                // LineTotal is written under both FIELD_QUOTEDPRICETOTAL and
                // FIELD_TOTALPRICEINCLUDINGDISCOUNTANDTAX.
                totalpriceincldandtax = tlvc.LineTotal;

                #endregion

                // FIELD_PRICEBEFOREDISCOUNT always holds the picker's price, even when
                // DoNotReprice made the coordinator use the quoted price. AddAdditionalData reads
                // it and FIELD_DISCOUNTVALUE back for the profit estimate, so these writes must
                // come before that call.
                erpData.DataList.Add(FIELD_PRICEBEFOREDISCOUNT, priceProfile.Price);
                erpData.DataList.Add(FIELD_PRICEINCLUDINGDISCOUNT, priceIncDiscount);
                erpData.DataList.Add(FIELD_PRICEINCLUDINGDISCOUNTANDTAX, priceIncDiscountAndTax);
                erpData.DataList.Add(FIELD_DISCOUNTVALUE, discValue);
                // The discount percent goes under FIELD_DISCOUNTRATE, which is the key
                // GetPricingDetails reads it back from.
                erpData.DataList.Add(FIELD_DISCOUNTRATE, discPercent);
                erpData.DataList.Add(FIELD_DISCOUNTSUM, discValueSum);
                erpData.DataList.Add(FIELD_QUOTEDPRICETOTAL, totalpriceincldandtax);
                erpData.DataList.Add(FIELD_TAX, priceIncTax);
                erpData.DataList.Add(FIELD_TAXRATE, taxCode.TaxRate);
                erpData.DataList.Add(FIELD_AREPRICESTAXINCLUSIVE, taxInclusive);
                erpData.DataList.Add(FIELD_TOTALPRICEINCLUDINGDISCOUNTANDTAX, totalpriceincldandtax);
                erpData.DataList.Add(FIELD_REPRICINGSTATUS, RepricingStatus);
                erpData.DataList.Add(FIELD_UNITPRICE, unitPriceExcludingTax);

                // The caller's Quantity entry is removed first, so the entry left afterwards is
                // the converted line quantity.
                if (erpData.DataList.ContainsKey(FIELD_QUANTITY))
                {
                    erpData.DataList.Remove(FIELD_QUANTITY);
                }

                erpData.DataList.Add(FIELD_QUANTITY, lineQuantity);

                Logger.GetLogger().Debug(string.Format("{0} complete.", methodname));
                return erpData;
            }
            catch (Exception ex)
            {
                // Any failure is logged and rethrown with this method's name in front of the
                // message; CheckPrice adds its own prefix on top.
                string message = string.Format("Exception in {0}: {1}", methodname, ex.Message);
                Logger.GetLogger().Error(message);
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Adds warning and information text for the line to data. It reads FIELD_QUANTITY,
        /// FIELD_PRICEBEFOREDISCOUNT and FIELD_DISCOUNTVALUE, so GetBestPrice must have run on the
        /// same data first. It stops early for single-batch items and for serial items with a
        /// fractional quantity.
        /// </summary>
        private void AddAdditionalData(MideRio.Stock.StockItem stockItem, StockItemUnit sellingUnit, ERPData data)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", stockItem, sellingUnit, data));

            if (stockItem == null)
            {
                throw new ArgumentNullException("stockItem");
            }

            if (sellingUnit == null)
            {
                throw new ArgumentNullException("sellingUnit");
            }

            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            try
            {
                #region TaxInclusive
                // The tax-inclusive setting only adds a notice here; GetBestPrice already
                // calculated the figures on that basis.
                if (oSOPSetting.ArePricesTaxInclusive)
                {
                    StringBuilder additionaldata = new StringBuilder();
                    additionaldata.Append("WARNING: The tax basis for prices is set to tax inclusive. The order line and header will display gross values.");
                    data.DataList.Add(PriceServiceUtilities.FIELD_TAXINCLUSIVEDATA, additionaldata.ToString());
                }
                #endregion TaxInclusive

                #region SaleFromSingleBatch
                // Returning here leaves out the warehouse, alternatives, unit and profit text;
                // GetPricingDetails then reads those keys as empty strings.
                if (stockItem.SaleFromSingleBatch)
                {
                    data.DataList.Add(PriceServiceUtilities.FIELD_SALEFROMSINGLEBATCH, "WARNING: This product uses single batch sales therefore cannot be sold via CRM.");
                    return;
                }
                #endregion SaleFromSingleBatch

                #region SerialNumbered
                if (stockItem.TraceableType == TraceableTypeEnum.Serial)
                {
                    // This is the converted line quantity that GetBestPrice wrote. Convert.ToInt64
                    // rounds a decimal to a whole number, so 2.5 becomes 2 and differs, giving the
                    // warning, while 3.0 stays equal and passes.
                    decimal quantity = data.GetDecimal(PriceServiceUtilities.FIELD_QUANTITY);
                    if (quantity != (decimal)Convert.ToInt64(quantity))
                    {
                        data.DataList.Add(PriceServiceUtilities.FIELD_SERIALNUMBERED, string.Format("WARNING: This product is serial numbered therefore must be sold in whole units.\nYou have attemped to sell {0} of a whole item.", quantity));
                        return;
                    }
                }

                // Runs for every item that gets this far, not only for serial ones.
                if (sellingUnit.MultipleOfStockUnit != 1)
                {
                    data.DataList.Add(PriceServiceUtilities.FIELD_OVERRIDDENMULTIPLE, "WARNING: This product is sold as a multiple, the net price on this line may not reflect the price charged until the line has been saved.");
                }
                #endregion SerialNumbered

                #region Warehouse
                // The stock item itself is used as the filter value.
                WarehouseItems warehouseItems = new WarehouseItems();
                warehouseItems.Query.Filters.Add(new Filter("ItemDbKey", stockItem));
                warehouseItems.Find();

                // The text starts with " - " and each warehouse adds a part ending in "; ". The
                // last two characters are then swapped for a full stop, so " - Main: Free Stock:
                // 5; " becomes " - Main: Free Stock: 5.". With no warehouses only " - " exists and
                // the result is " .".
                StringBuilder warehouseinfo = new StringBuilder();
                warehouseinfo.Append(" - ");
                foreach (WarehouseItem whitem in warehouseItems)
                {
                    warehouseinfo.Append(string.Format("{0}: Free Stock: {1}; ", whitem.Warehouse.Name, whitem.Holding.FreeStockAvailable));
                }

                string info = warehouseinfo.ToString();
                data.DataList.Add(PriceServiceUtilities.FIELD_WAREHOUSEDATA, info.Substring(0, info.Length - 2) + ".");
                #endregion Warehouse

                #region Alternatives
                // Each alternative adds its code with a preferred or plain note; with no
                // alternatives the entry is an empty string.
                AlternativeItems alternatives = stockItem.AlternativeItems;

                StringBuilder alternativesInfo = new StringBuilder();
                foreach (AlternativeItem item in alternatives)
                {
                    if (item.Preferred)
                        alternativesInfo.Append(string.Format("{0} is the preferred alternative; ", item.ItemAlternative.Code));
                    else
                        alternativesInfo.Append(string.Format("{0} an alternative; ", item.ItemAlternative.Code));
                }
                data.DataList.Add(PriceServiceUtilities.FIELD_ALTERNATIVESDATA, alternativesInfo.ToString());
                #endregion Alternatives

                // The selling unit text names the line's unit, while the pricing text names the
                // item's stock unit of measure, matching the multiples used in GetBestPrice.
                data.DataList.Add(PriceServiceUtilities.FIELD_SELLINGUNIT, string.Format("Selling unit: {0}. ", sellingUnit.Unit.Name));
                data.DataList.Add(PriceServiceUtilities.FIELD_PRICINGUNIT, string.Format("Trading unit and Pricing unit: {0}. ", stockItem.StockUnitOfMeasure.StockItemUnit.Unit.Name));

                #region Profitability
                // Profit text is added only when the CRM integration settings ask for it, and
                // those settings are fetched on each call.
                CRMIntegrationSetting settings = CRMIntegrationSettingFactory.Factory.Fetch();

                if (settings.DisplayProfitabilityInCRM)
                {
                    StockItemProfitPercentageCoordinator profitCoordinator = new StockItemProfitPercentageCoordinator();
                    profitCoordinator.ProfitBasedType = ProfitBasedTypeEnum.Margin;

                    decimal priceBeforeDiscount = data.GetDecimal(PriceServiceUtilities.FIELD_PRICEBEFOREDISCOUNT);
                    decimal discountValue = data.GetDecimal(PriceServiceUtilities.FIELD_DISCOUNTVALUE);
                    bool doNotReprice = data.GetBoolean(PriceServiceUtilities.FIELD_DONOTREPRICE);
                    decimal quotedPrice = data.GetDecimal(PriceServiceUtilities.FIELD_QUOTEDPRICE);

                    // When repricing, the issue value is the picker's price less the unit discount
                    // value, so 20.00 less 2.00 gives 18.00; otherwise the caller's quoted price
                    // is used. A quoted price of 0 falls back to the same price-less-discount
                    // figure.
                    if (!doNotReprice)
                    {
                        quotedPrice = priceBeforeDiscount - discountValue;
                    }

                    if (quotedPrice != 0)
                        profitCoordinator.IssueValue = quotedPrice;
                    else
                        profitCoordinator.IssueValue = priceBeforeDiscount - discountValue;
                    // The coordinator works on a margin basis, and its percentage is rounded to
                    // two places with Decimal.Round, which rounds halves to even.
                    profitCoordinator.CostValue = stockItem.GetCostOfSale();

                    data.DataList.Add(PriceServiceUtilities.FIELD_PROFITIABILITY, string.Format("Estimated unit cost {0}, estimated profit % {1}. ", stockItem.GetCostOfSale(), Decimal.Round(profitCoordinator.ProfitPercentage, 2)));
                }
                #endregion

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown with the same message, keeping the original as
                // the inner exception.
                Logger.GetLogger().Error(ex.Message, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        #region CRM Order Prep Destined Methods

        /// <summary>
        /// Prices one line held in data and returns the same bag enriched. The customer comes from
        /// the prospect quote account when FIELD_ISPROSPECTACCOUNT is true and SOP settings allow
        /// it, otherwise from FIELD_ACCOUNTID. A missing customer, stock item or unit stops with an
        /// exception, and every failure is rethrown with "Exception: " in front of its message.
        /// </summary>
        public ERPData CheckPrice(ERPData data)
        {
            Logger.GetLogger().Debug(string.Format("({0})", data));

            try
            {
                bool isProspectAccount = data.GetBoolean(PriceServiceUtilities.FIELD_ISPROSPECTACCOUNT);
                int accountID;

                PriceBand prospectPriceBand = null;

                if (isProspectAccount)
                {
                    if (!oSOPSetting.AllowProspectQuotes)
                        throw new Exception("This ERP Company does not allow Prospect Quotes.");

                    // Pricing for a prospect uses the account configured for prospect quotes, and
                    // the band named by FIELD_PRICINGLISTID is read for it; when that ID is null,
                    // a null key is passed to Read.
                    accountID = System.Convert.ToInt32(oSOPSetting.ProspectQuoteAccountDbKey);
                    long? pl = data.GetInt64(PriceServiceUtilities.FIELD_PRICINGLISTID);
                    Sage.Common.Data.DbKey dbKey = pl != null ? (Sage.Common.Data.DbKey)pl : null;
                    prospectPriceBand = new PriceBand();
                    prospectPriceBand.Read(dbKey);
                }
                else
                {
                    accountID = data.GetInt(PriceServiceUtilities.FIELD_ACCOUNTID);
                }

                Customer customer = GetCustomerByID(accountID);

                if (customer == null)
                    throw new Exception(string.Format("No Customer with the specified ID exists."));

                // Product and unit IDs are read as strings and converted, so a value that is not a
                // whole number throws and is reported through the catch below.
                int productID = Convert.ToInt32(data.GetString(PriceServiceUtilities.FIELD_PRODUCTID));

                MideRio.Stock.StockItem stockItem = GetStockItemByID(productID);

                if (stockItem == null)
                    throw new Exception(string.Format("No StockItem with the specified ID exists."));

                int sellingUnitID = Convert.ToInt32(data.GetString(PriceServiceUtilities.FIELD_UOMID));

                // Passing productID keeps the unit lookup tied to this product even when the
                // selling unit ID is unchanged from the previous line.
                StockItemUnit stockItemUnit = GetStockItemUnitBySellingUnitID(sellingUnitID, productID);

                if (stockItemUnit == null)
                    throw new Exception(string.Format("No StockItemUnit with the specified ID exists."));

                decimal quantity = data.GetDecimal(PriceServiceUtilities.FIELD_QUANTITY);

                string currencyISO = data.GetString(PriceServiceUtilities.FIELD_CURRENCY);
                FinancialCurrency currency = GetCurrencyByISOCode(currencyISO);

                // GetBestPrice must come before AddAdditionalData, which reads the prices and
                // converted quantity it writes.
                data = GetBestPrice(data, stockItem, customer, stockItemUnit, quantity, currency, prospectPriceBand);

                AddAdditionalData(stockItem, stockItemUnit, data);

                // The returned currency is the customer account's, replacing the ISO code the
                // caller asked to be priced in.
                if (data.DataList.ContainsKey(FIELD_CURRENCY))
                    data.DataList[FIELD_CURRENCY] = customer.CustomerAccount.Currency.CurrencyISOCode.Code;
                else
                    data.DataList.Add(FIELD_CURRENCY, customer.CustomerAccount.Currency.CurrencyISOCode.Code);

                Logger.GetLogger().Debug(string.Format("Complete."));
                return data;
            }
            catch (Exception ex)
            {
                string message = string.Format("Exception: {0}", ex.Message);
                Logger.GetLogger().Error(message);
                throw new Exception(message, ex);
            }
        }

        /// <summary>
        /// Prices a whole CRM order. Lines of type "i" go through CheckPrice, and lines of type "f"
        /// get no discount with the quoted price as list price; other line types are left
        /// unchanged. Unlike CheckPrice it does not throw: any failure returns a PricingDetail with
        /// Result false and the exception message.
        /// </summary>
        public PricingDetail GetPricingDetails(OrderDetail orderDetail)
        {
            string methodname = "CalraVo.Services.DataObjects.PriceServiceUtilities.GetPricingDetails";
            Logger.GetLogger().Debug(string.Format("{0}({1})", methodname, orderDetail));

            bool isProspectAccount = false;
            int accountID = int.MinValue;
            string message = string.Empty;
            PricingDetail pricingDetail = null;

            try
            {
                // An AccountId that does not parse as an int marks the order as a prospect. Its
                // AccountId is then replaced by the prospect quote account, so the header
                // evaluation below works on that account.
                if (!int.TryParse(orderDetail.AccountId, out accountID))
                {
                    accountID = int.MinValue;
                    isProspectAccount = true;

                    if (!oSOPSetting.AllowProspectQuotes)
                        throw new Exception("This ERP Company does not allow Prospect Quotes. To allow Prospect Quotes to be raised, enable the Prospect Account in SOP Settings.");

                    accountID = System.Convert.ToInt32(oSOPSetting.ProspectQuoteAccountDbKey);
                    orderDetail.AccountId = accountID.ToString();
                }

                // Fetching here fills the customer cache, so the CheckPrice call for each line
                // reuses this customer.
                Customer customer = GetCustomerByID(accountID);

                if (customer == null)
                    throw new Exception(string.Format("{0}: No Customer with the specified ID exists.", methodname));

                foreach (LineItemDetail lineItem in orderDetail.LineItemDetails)
                {
                    if (lineItem.LineType == "i")
                    {
                        // A fresh bag per line carries the order's account, currency and pricing
                        // list together with the line's own fields, under the keys CheckPrice
                        // reads.
                        ERPData erpData = new ERPData();
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_ACCOUNTID, accountID);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_ISPROSPECTACCOUNT, isProspectAccount);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_LINETYPE, lineItem.LineType);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_PRODUCTID, lineItem.ProductId);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_UOMID, lineItem.UomId);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_QUANTITY, lineItem.Quantity);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_LISTPRICE, lineItem.ListPrice);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_DONOTREPRICE, lineItem.DoNotReprice);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_QUOTEDPRICE, lineItem.QuotedPrice);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_CURRENCY, orderDetail.Currency);
                        erpData.DataList.Add(PriceServiceUtilities.FIELD_PRICINGLISTID, orderDetail.PricingListId);

                        ERPData returnData = CheckPrice(erpData);

                        lineItem.DiscountPercent = returnData.GetDecimal(PriceServiceUtilities.FIELD_DISCOUNTRATE);
                        lineItem.DiscountValue = returnData.GetDecimal(PriceServiceUtilities.FIELD_DISCOUNTVALUE);
                        lineItem.ListPrice = returnData.GetDecimal(PriceServiceUtilities.FIELD_PRICEBEFOREDISCOUNT);

                        // Eight parts, each followed by "<BR>", are joined in a fixed order. A
                        // part that CheckPrice did not write is read as an empty string, so all
                        // eight separators are always present.
                        StringBuilder synclineresult = new StringBuilder();
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_SALEFROMSINGLEBATCH, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_SERIALNUMBERED, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_SELLINGUNIT, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_PRICINGUNIT, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_PROFITIABILITY, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_WAREHOUSEDATA, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_ALTERNATIVESDATA, string.Empty));
                        synclineresult.Append("<BR>");
                        synclineresult.Append(returnData.GetString(PriceServiceUtilities.FIELD_OVERRIDDENMULTIPLE, string.Empty));
                        synclineresult.Append("<BR>");

                        lineItem.SynchMessage = synclineresult.ToString();

                        // Null maps to "ok", true to "up" and false to "dn".
                        bool? repricing = returnData.GetNullableBoolean(PriceServiceUtilities.FIELD_REPRICINGSTATUS);
                        string repricingstatus = string.Empty;

                        if (repricing == null)
                            repricingstatus = "ok";
                        else
                            if (repricing == true)
                                repricingstatus = "up";
                            else
                                repricingstatus = "dn";

                        lineItem.RepricingStatus = repricingstatus;
                        lineItem.QuotedPriceTotal = returnData.GetDecimal(PriceServiceUtilities.FIELD_TOTALPRICEINCLUDINGDISCOUNTANDTAX);
                    }
                    else if (lineItem.LineType == "f")
                    {
                        lineItem.DiscountPercent = 0;
                        lineItem.DiscountValue = 0;
                        lineItem.ListPrice = lineItem.QuotedPrice;
                    }
                }

                // The header discount is rounded to two places first, and a result of 0 is
                // replaced by the customer's invoice discount percent. DiscountType "PC" is then
                // set before the first evaluation.
                orderDetail.DiscountPC = Sage.Common.Helper.NumberHelper.Round(orderDetail.DiscountPC, 2);

                if (orderDetail.DiscountPC == 0)
                    orderDetail.DiscountPC = customer.InvoiceDiscountPercent;

                orderDetail.DiscountType = "PC";

                // This first evaluation provides NoDiscAmt, the order value that the value
                // discount breaks are compared with.
                pricingDetail = new OrderHeaderUtilities().EvaulateOrderHeader(orderDetail);

                #region ValueDiscountLookup
                //Make sure we have the Customer's volume discount reflected.
                long volumeDiscID = (long)customer.CustomerDocumentTerms.OrderValueDiscountID;
                // The customer's document terms name one order value discount; when the lookup
                // finds none, the header from the first evaluation is returned as it is.
                OrderValueDiscounts volumeDiscounts = new OrderValueDiscounts();
                volumeDiscounts.Query.Filters.Add(new Filter("OrderValueDiscount", volumeDiscID));
                volumeDiscounts.Find();

                if (!volumeDiscounts.IsEmpty)
                {
                    OrderValueDiscount volumeDisc = volumeDiscounts.First;
                    decimal tradeValue = pricingDetail.NoDiscAmt;

                    //Relook at currencies, we need to match it to the order value discount table's currency
                    if (customer.CustomerAccount.Currency.CurrencyISOCode.Code != volumeDisc.Currency.CurrencyISOCode.Code)
                    {
                        //Now we need to convert the Total Trade Value into the Value Discount table's currency
                        CurrencyCoordinator c1 = CurrencyCoordinatorFactory.Factory.CreateNew();
                        c1.CurrencyFrom = FinancialCurrencyFactory.Factory.FetchByISOCode(customer.CustomerAccount.Currency.CurrencyISOCode);
                        c1.CurrencyTo = FinancialCurrencyFactory.Factory.FetchByISOCode(volumeDisc.Currency.CurrencyISOCode);
                        c1.CurrencyFromValue = pricingDetail.NoDiscAmt;

                        CurrencyExchangeRate rate = c1.CalculateCurrencyRates();

                        tradeValue = rate.CurrencyToValue;
                    }

                    // Each break the value exceeds overwrites DiscountPC, so the last one passed
                    // wins, replacing any header discount set earlier. With breaks at 100 (2%) and
                    // 500 (5%), a value of 300 gives 2% and 600 gives 5%. A value equal to a break
                    // does not pass it.
                    foreach (ValueDiscountBreak discBreak in volumeDisc.ValueDiscountBreaks)
                    {
                        if (tradeValue > discBreak.ValueMoreThan)
                        {
                            orderDetail.DiscountPC = discBreak.DiscountPercentValue;
                        }
                        else
                        {
                            //As the ValueDiscountBreak collection is sorted by "DiscountBreakValue", we can stop when the 'Order Becomes More Than' value exceeds the order value.
                            break;
                        }
                    }
                    // Evaluated again so the returned totals reflect the discount percent chosen
                    // from the breaks.
                    pricingDetail = new OrderHeaderUtilities().EvaulateOrderHeader(orderDetail);
                }
                #endregion ValueDiscountLookup

                Logger.GetLogger().Debug(string.Format("{0} complete.", methodname));
                return pricingDetail;
            }
            catch (Exception ex)
            {
                // The message with the method name is only logged. The returned detail carries the
                // raw exception message, which for a CheckPrice failure already includes the
                // prefixes added there and in GetBestPrice.
                string message1 = string.Format("Exception in {0}: {1}", methodname, ex.Message);
                Logger.GetLogger().Error(message1);

                // If the failure happened before the first header evaluation, an empty
                // PricingDetail is made to carry the error; otherwise the one already computed is
                // returned with Result set to false.
                if (pricingDetail == null)
                    pricingDetail = new PricingDetail();

                pricingDetail.Result = false;
                pricingDetail.ErrorMessage = ex.Message;
                return pricingDetail;
            }
        }
        #endregion
    }
}
