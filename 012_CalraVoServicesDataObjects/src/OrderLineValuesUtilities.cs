/*
 * Computes the money values of one order entry line. It reads quantity, unit price, tax code,
 * discount and unit multiples as strings from the line's DataList. It passes them, with the sales
 * ledger's tax-inclusive setting, to a TradeLineValueCoordinator. It then adds the line total, tax
 * value, both discount forms and the discounted unit price back into the same DataList. Each
 * coordinator, setting and ledger it creates is disposed before it returns, whether or not the
 * calculation succeeds.
 */
using MideRio;
using MideRio.OrderProcessing;
using MideRio.SOP;
using MideRio.TaxModule;
using CalraVo.Services.Framework;
using System;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Utility class containing booking order entry line value calculation.
    /// </summary>
    public class OrderLineValuesUtilities
    {
        // Order Entry Line Values
        public const string VALUE_LINEQUANTITY = "linequantity";
        public const string VALUE_UNITPRICE = "unitprice";
        public const string VALUE_TAXCODE = "taxcode";
        public const string VALUE_UNITDISCOUNT = "unitdiscount";
        public const string VALUE_UNITDISCOUNTISPERCENT = "unitdiscountispercent";
        public const string VALUE_TRADINGMULTIPLEOFSTOCKUNIT = "tradingmultipleofstockunit";
        public const string VALUE_PRICINGMULTIPLEOFSTOCKUNIT = "pricingmultipleofstockunit";
        /// <summary>
        /// The keys from here down are outputs that CalculateValues adds to the DataList after the
        /// calculation, not inputs it reads.
        /// </summary>
        public const string VALUE_LINETOTAL = "linetotal";
        public const string VALUE_LINETAXVALUE = "linetaxvalue";
        public const string VALUE_UNITDISCOUNTPERCENT = "unitdiscountpercent";
        public const string VALUE_UNITDISCOUNTVALUE = "unitdiscountvalue";
        public const string VALUE_DISCOUNTEDUNITPRICE = "discountedunitprice";

        public static void CalculateValues(ERPData line)
        {
            if (line == null)
                throw new ArgumentNullException("line");

            // These are declared outside the try so the finally block can dispose whatever was
            // created before a failure; null means the object was never created.
            TradeLineValueCoordinator lineValues = null;
            SOPSetting setting = null;
            SOPLedger ledger = null;

            try
            {
                lineValues = new TradeLineValueCoordinator();
                lineValues.LineQuantity = Convert.ToDecimal(line.DataList[VALUE_LINEQUANTITY].ToString());
                lineValues.UnitPrice = Convert.ToDecimal(line.DataList[VALUE_UNITPRICE].ToString());
                // The tax code text is converted to a 16-bit integer, so a value outside -32768 to
                // 32767 throws an OverflowException before any lookup.
                lineValues.TaxCode = TaxCodeFactory.Factory.FetchTaxCodeWithCode(Convert.ToInt16(line.DataList[VALUE_TAXCODE].ToString()));
                // bool.Parse accepts "true" or "false" in any letter case and throws on anything
                // else. The flag decides how unitdiscount is read: "True" with "10" sets a 10
                // percent discount, while "False" sets a discount amount of 10.
                if (bool.Parse(line.DataList[VALUE_UNITDISCOUNTISPERCENT].ToString()))
                {
                    lineValues.DefinedUnitDiscountPercent = Convert.ToDecimal(line.DataList[VALUE_UNITDISCOUNT].ToString());
                    lineValues.DiscountPercentSpecified = true;
                }
                else
                {
                    lineValues.DefinedUnitDiscountValue = Convert.ToDecimal(line.DataList[VALUE_UNITDISCOUNT].ToString());
                    lineValues.DiscountPercentSpecified = false;
                }
                // The tax-inclusive flag comes from the ledger's setting, not from the line
                // itself.
                ledger = SOPLedgerFactory.Factory.Fetch();
                setting = ledger.Setting;
                lineValues.ArePricesTaxInclusive = setting.ArePricesTaxInclusive;
                lineValues.TradingUnitMultiple = Convert.ToDecimal(line.DataList[VALUE_TRADINGMULTIPLEOFSTOCKUNIT].ToString());
                lineValues.PricingUnitMultiple = Convert.ToDecimal(line.DataList[VALUE_PRICINGMULTIPLEOFSTOCKUNIT].ToString());
                // This call must come after all the inputs above are set, because the values read
                // below are its results.
                lineValues.CalculateValues();

                line.DataList.Add(VALUE_LINETOTAL, lineValues.LineTotal);
                line.DataList.Add(VALUE_LINETAXVALUE, lineValues.LineTaxValue);
                line.DataList.Add(VALUE_UNITDISCOUNTPERCENT, lineValues.UnitDiscountPercent);
                line.DataList.Add(VALUE_UNITDISCOUNTVALUE, lineValues.UnitDiscountValue);
                line.DataList.Add(VALUE_DISCOUNTEDUNITPRICE, lineValues.DiscountedUnitPrice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (lineValues != null)
                {
                    lineValues.Dispose();
                }
                // The setting is released before the ledger it was taken from.
                if (setting != null)
                {
                    setting.Dispose();
                }
                if (ledger != null)
                {
                    ledger.Dispose();
                }
            }
        }
    }
}
