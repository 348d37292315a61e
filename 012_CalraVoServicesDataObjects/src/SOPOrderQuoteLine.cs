/*
 * Turns sales order and quote lines into ERPData field lists, and works out a line's list price.
 * The untyped ProcessEntity checks the type and passes the line to the typed overload. That
 * overload writes the line key and item, unit and stock fields, which are filled only for standard
 * lines and set to empty strings otherwise. It then adds quantities, prices, derived discount
 * figures, tax details and Yes/empty flags, and the additional fields last. The GetDeleted
 * overloads hand off to the base class, with an empty token in the one-argument form.
 */
using System;
using MideRio;
using MideRio.Exceptions.Commercials;
using MideRio.OrderProcessing;
using MideRio.PriceBook;
using MideRio.SalesLedger;
using MideRio.SOP;
using MideRio.Stock;
using MideRio.SystemManager;
using MideRio.TradeLedger;
using Sage.ObjectStore;
using CalraVo.Services.DataObjects.DataWrappers.HelperClasses;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Extensions;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Data wrapper for order and quote lines, exposed under the entity name "OrderLine".
    /// </summary>
    public class SOPOrderQuoteLine : CyraliaDataWrapper
    {
        /// <summary>
        /// Passed to ProcessAdditionalFields as the entity name for line records.
        /// </summary>
        protected override string EntityName
        {
            get { return "OrderLine"; }
        }

        #region Public Overrides

        public override string DeleteLogEntityName
        {
            get { return "Cyralia.SOPOrderReturnLine"; }
        }

        /// <summary>
        /// Unlike the order collection, no filter is added; a new SOPOrderReturnLines collection is
        /// returned on each access.
        /// </summary>
        public override PersistentObjectCollection EntityCollection
        {
            get { return new SOPOrderReturnLines(); }
        }

        public override string FIELD_OPLOCK
        {
            get { return "OpLock"; }
        }

        /// <summary>
        /// Processes the input entity into an ERPData object, depending
        /// on the object type defined.
        /// </summary>
        /// <param name="entity">The entity to process.</param>
        /// <param name="lastIdentity">The LastIdentityToken.</param>
        /// <returns>An ERPData object that encapsulates the input entity.</returns>
        public override ERPData ProcessEntity(object entity, string lastIdentity)
        {
            // The is-check accepts subclasses and also fails for null, so a null entity raises
            // ArgumentOutOfRangeException rather than ArgumentNullException.
            if (!(entity is SOPOrderReturnLine))
                throw new ArgumentOutOfRangeException("entity",
                    "The specified entity was not of the expected type: SOPOrderReturnLine");

            // The token passed on is null, so lastIdentity is not used for line records.
            return ProcessEntity(entity as SOPOrderReturnLine, null);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Processes the order or quote line into the ERPData object
        /// that includes additional values for the associated line.
        /// </summary>
        /// <param name="line">The entity to process into ERP data.</param>
        /// <param name="token">The LastIdentityToken.</param>
        /// <returns>An ERPData object that encapsulates the specified line.</returns>
        public ERPData ProcessEntity(SOPOrderReturnLine line, string token)
        {
            CalraVo.Services.Framework.Logger.GetLogger()
                .Debug($"CalraVo.Services.DataObjects.SOPOrderQuoteLine.ProcessEntity({line}, {token})");


            if (line == null)
                throw new ArgumentNullException("line", "Cannot process a Null SOPOrderReturnLine.");

            try
            {
                /*Create an erp data object to store the line info. */
                var erpData = new ERPData(token);

                /* Add the line key */
                erpData.DataList.Add("SOPOrderReturnLine", line.SOPOrderReturnLine);

                LineTypeEnum lineType = line.LineType;
                // Only standard lines resolve a stock item. Other line types get empty strings
                // under the same three keys, so every line carries the same key set.
                if (lineType == LineTypeEnum.EnumLineTypeStandard)
                {
                    // This inner handler logs a message about the item link and rethrows; the
                    // outer catch then logs the same failure again, with the document number.
                    try
                    {
                        /* Add standard order info */
                        erpData.DataList.Add("ItemCode", ((PersistentStockItem)line.StandardItemLink.Item).Code);
                        // The stock item's primary key is stored as a string.
                        erpData.DataList.Add("StockItemPrimaryKey", ((PersistentStockItem)line.StandardItemLink.Item).Item.ToString());
                        erpData.DataList.Add("SellingPriceUnit", ((PersistentUnit)line.StandardItemLink.SellingUnit.Unit).Unit.ToString());
                    }
                    catch (Exception ex)
                    {
                        CalraVo.Services.Framework.Logger.Error(
                            "Error in CalraVo.Services.DataObjects.SOPOrderQuoteLine.ProcessEntity: Can not access StandardItemLink.Item. Please validate your Sage 200 data for order or quote no shown below.", ex);
                        
                        throw ex;
                    }
                }
                else
                {
                    erpData.DataList.Add("ItemCode", string.Empty);
                    erpData.DataList.Add("StockItemPrimaryKey", string.Empty);
                    erpData.DataList.Add("SellingPriceUnit", string.Empty);
                }

                // Quantities are copied as they are, with no conversion between units.
                erpData.DataList.Add("LineQuantity", line.LineQuantity);
                erpData.DataList.Add("AllocatedQuantity", line.AllocatedQuantity);
                erpData.DataList.Add("DespatchReceiptQuantity", line.DespatchReceiptQuantity);
                erpData.DataList.Add("InvoiceCreditQuantity", line.InvoiceCreditQuantity);
                erpData.DataList.Add("UnitSellingPrice", line.UnitSellingPrice);
                // The line discount is the per-unit discount times the quantity; for example, 2.50
                // off each of 4 units gives 10.00.
                erpData.DataList.Add("LineDiscountValue", line.UnitDiscountValue * line.LineQuantity);
                erpData.DataList.Add("UnitDiscountValue", line.UnitDiscountValue);
                // The net unit price is the selling price less the per-unit discount; for example,
                // 20.00 - 2.50 = 17.50.
                erpData.DataList.Add("DiscountedUnitPrice", line.UnitSellingPrice - line.UnitDiscountValue);
                erpData.DataList.Add("UnitDiscountPercent", line.UnitDiscountPercent);
                // Rate, code and name all come from the line's TaxCode, so a line without one
                // fails here and is reported by the outer catch.
                erpData.DataList.Add("TaxRate", line.TaxCode.TaxRate);
                erpData.DataList.Add("TaxCode", line.TaxCode.Code);
                erpData.DataList.Add("TaxRateName", line.TaxCode.Name);
                erpData.DataList.Add("LineTaxValue", line.LineTaxValue);
                erpData.DataList.Add("LineTotalValue", line.LineTotalValue);
                erpData.DataList.Add("LineType", line.LineType);
                erpData.DataList.Add("LineDescription", line.ItemDescription);
                erpData.DataList.Add("PrintSequenceNumber", line.PrintSequenceNumber);
                erpData.DataList.Add("StockItemType", line.StockItemType);
                // Boolean flags are stored as "Yes" or as an empty string, not as true or false.
                erpData.DataList.Add("HasPOPOrder", line.HasPOPOrder ? "Yes" : string.Empty);
                erpData.DataList.Add("IsComplete", line.IsComplete ? "Yes" : string.Empty);

                // Additional fields are added after the fixed keys.
                base.ProcessAdditionalFields(line, erpData, EntityName);

                CalraVo.Services.Framework.Logger.GetLogger()
                    .Debug("CalraVo.Services.DataObjects.SOPOrderQuoteLine.ProcessEntity complete.");
                return erpData;
            }
            catch (Exception ex)
            {
                // The log message reads line.SOPOrderReturn.DocumentNo to identify which order or
                // quote failed.
                CalraVo.Services.Framework.Logger.Error(
                    $"Error in CalraVo.Services.DataObjects.SOPOrderQuoteLine.ProcessEntity: {ex.Message} - Document Number: {line.SOPOrderReturn.DocumentNo}", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Retrieves the set of deleted.
        /// </summary>
        /// <param name="lastToken">The LastIdentityToken.</param>
        /// <param name="parentKey">The primary key of the parent order.</param>
        /// <returns>An ERPDataList holding the set of entity's not yet synchronized.</returns>
        public ERPDataList GetDeleted(string lastToken, object parentKey)
        {
            // Public passthrough to the base GetDeleted, scoped to the parent order's key.
            return base.GetDeleted(lastToken, parentKey);
        }

        /// <summary>
        /// Retrieves the set of deleted.
        /// </summary>
        /// <param name="parentKey">The primary key of the parent order.</param>
        /// <returns>An ERPDataList holding the set of entity's not yet synchronized.</returns>
        public ERPDataList GetDeleted(object parentKey)
        {
            CalraVo.Services.Framework.Logger.GetLogger().Debug("SOPOrderQuoteLines.GetDeleted(object parentkey)");
            try
            {
                // An empty token is used when the caller has none. Errors are logged and rethrown
                // unchanged in type.
                var result = GetDeleted(string.Empty, parentKey);
                CalraVo.Services.Framework.Logger.GetLogger().Debug("Complete");
                return result;
            }
            catch (Exception ex)
            {
                CalraVo.Services.Framework.Logger.GetLogger().Error(ex.Message, ex);
                throw ex;
            }
        }
        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// Works out the list price of a line in three steps. It gets the customer's currency
        /// exchange rate, converts the line quantity with UOMConverterUtility, and runs
        /// BestPricePicker with the customer, stock item, units and rate. The price of the
        /// resulting profile is returned.
        /// </summary>
        public decimal CalculateListPriceOfOrderQuoteLine(SOPOrderReturnLine line)
        {
            var stockObject = line.SOPStandardItemLink.Item as MideRio.Stock.StockItem;
            var stockUnit = line.SOPStandardItemLink.SellingUnit as StockItemUnit;
            var customer = line.SOPOrderReturn.Customer;
            var originalQuantity = line.LineQuantity;

            // The currency comes from the customer's SYSCurrencyID. The coordinator uses the sales
            // transaction type and the account's exchange rate type.
            var currency = FinancialCurrencyFactory.Factory.Fetch(customer.SYSCurrencyID);
            var coordinator = CurrencyCoordinatorFactory.Factory.CreateNew();
            coordinator.CurrencyTransactionType = CurrencyTransactionTypeEnum.Sales;
            coordinator.UserExchangeRateType = customer.CustomerAccount.ExchangeRateType;
            coordinator.CurrencyFrom = currency;
            var currencyExRate = coordinator.CalculateCurrencyRates();

            var converter = new UOMConverterUtility();
            // The line quantity, in the line's selling unit, goes through GetUOMLineQuantity, and
            // the result is the picker's quantity.
            var converted = converter.GetUOMLineQuantity(stockObject, stockUnit, originalQuantity);

            var picker = new BestPricePicker();
            picker.Customer = customer;
            picker.StockItem = stockObject;
            picker.TradingCurrency = currency;
            // The pricing unit and both the stock and pricing multiples come from the item's stock
            // unit of measure. Only the trading multiple comes from the line's selling unit.
            picker.PricingUnit = stockObject.StockUnitOfMeasure.StockItemUnit;
            picker.StockUnitMultiple = stockObject.StockUnitOfMeasure.StockItemUnit.MultipleOfBaseUnit;
            picker.PricingUnitMultiple = stockObject.StockUnitOfMeasure.StockItemUnit.MultipleOfBaseUnit;
            picker.TradingUnitMultiple = stockUnit.MultipleOfBaseUnit;
            picker.ExchangeRate = currencyExRate.ExchangeRate;
            picker.Quantity = converted;;
            var profile = picker.Evaluate();
            var listPrice = profile.Price;

            return listPrice;
        }

        #endregion
    }
}
