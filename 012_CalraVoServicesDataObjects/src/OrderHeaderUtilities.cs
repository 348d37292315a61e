/*
 * Computes order totals and per-line tax for two kinds of input: a keyed ERPData bag and a typed
 * OrderDetail. Each input is first turned into a Header that holds Line objects. The lines are
 * then grouped into one order-return tax item per tax code, each item calculates its own
 * subtotals, and the sums become the document totals. The ERPData path writes those totals back
 * into the bag it read from. The OrderDetail path loads ledger settings and the customer, builds
 * each line by its line type, and maps the evaluated header onto a new PricingDetail, matching
 * header lines to order line items by position.
 */
using System;
using System.Collections.Generic;
using MideRio.OrderProcessing;
using MideRio.PriceBook;
using CalraVo.Services.Framework;
using MideRio.TaxModule;
using SB = MideRio.Stock;

namespace CalraVo.Services.DataObjects
{
    /*
     * This class is intended to surface a number of generic pricing and
     * document calculation capabilities from MideRio SI so that
     * they can be exposed as web service operations while minimizing any
     * duplication of logic from SI and making them available from classes
     * intended for use within SI.
     */

    public class OrderHeaderUtilities
    {
        #region Interface OrderHeaderUtilities.IHeader
        /// <summary>
        /// Shape of a document handed to the tax calculation; being an IOrderReturn lets it be
        /// assigned as each tax item's OrderReturn in EvaulateOrderHeader.
        /// </summary>
        public interface IHeader : IOrderReturn
        {
            int SettlementDiscDays { get; set; }
            bool ArePricesTaxInclusive { get; set; }
            /// <summary>
            /// Lines in document order; evaluation enumerates this list directly, and the
            /// OrderDetail path later reads results back from it by index.
            /// </summary>
            List<OrderHeaderUtilities.ILine> Lines { get; set; }
            decimal TotalBaseTaxValue { get; set; }
            decimal TotalChargesValue { get; set; }
            decimal TotalDiscountedNetValue { get; set; }
            decimal TotalDiscountValue { get; set; }
            decimal TotalGoodsValue { get; set; }
            decimal TotalGrossValue { get; set; }
            decimal TotalGrossValueInclSettDisc { get; set; }
            decimal TotalNetValue { get; set; }
        }
        #endregion

        #region Interface OrderHeaderUtilities.ILine
        /// <summary>
        /// Only the values the evaluation needs per line: the total that goes into a tax item's
        /// bucket, the type that picks the bucket, and the tax code that picks the tax item.
        /// LineTaxValue is an input for tax-only documents and an output otherwise.
        /// </summary>
        public interface ILine
        {
            decimal LineTaxValue { get; set; }
            decimal LineTotalValue { get; set; }
            LineTypeEnum LineType { get; set; }
            MideRio.TaxModule.TaxCode TaxCode { get; set; }
        }
        #endregion

        #region Class OrderHeaderUtilities.Header
        /// <summary>
        /// Mutable holder for header settings and totals; nothing is computed here, and the totals
        /// stay at whatever a converter set until EvaulateOrderHeader overwrites them.
        /// </summary>
        public class Header : IHeader, IOrderReturn
        {
            #region Members
            /// <summary>
            /// Starts null and must be assigned a list by a converter before evaluation, which
            /// enumerates it without creating one.
            /// </summary>
            protected List<OrderHeaderUtilities.ILine> _Lines;
            protected bool _ArePricesTaxInclusive;
            protected DiscountOrSurchargeTypeEnum _DiscountOrSurchargeType;
            protected decimal _DocumentDiscountPercentValue;
            protected decimal _SettlementDiscPercent;
            protected int _SettlementDiscDays;
            /// <summary>
            /// When true, evaluation adds each goods line's own LineTaxValue to its tax item
            /// instead of deriving tax from the line total.
            /// </summary>
            protected bool _TaxOnlyDocument;
            protected decimal _TotalBaseTaxValue;
            protected decimal _TotalChargesValue;
            protected decimal _TotalDiscountedNetValue;
            protected decimal _TotalDiscountValue;
            protected decimal _TotalGrossValue;
            protected decimal _TotalGrossValueInclSettDisc;
            protected decimal _TotalNetValue;
            protected decimal _TotalGoodsValue;
            #endregion

            #region Accessor Methods
            public DiscountOrSurchargeTypeEnum DiscountOrSurchargeType
            {
                get { return _DiscountOrSurchargeType; }
                set { _DiscountOrSurchargeType = value; }
            }
            public decimal DocumentDiscountPercentValue
            {
                get { return _DocumentDiscountPercentValue; }
                set { _DocumentDiscountPercentValue = value; }
            }
            public decimal SettlementDiscPercent
            {
                get { return _SettlementDiscPercent; }
                set { _SettlementDiscPercent = value; }
            }
            public bool TaxOnlyDocument
            {
                get { return _TaxOnlyDocument; }
                set { _TaxOnlyDocument = value; }
            }
            public int SettlementDiscDays
            {
                get { return _SettlementDiscDays; }
                set { _SettlementDiscDays = value; }
            }
            public bool ArePricesTaxInclusive
            {
                get { return _ArePricesTaxInclusive; }
                set { _ArePricesTaxInclusive = value; }
            }
            public List<OrderHeaderUtilities.ILine> Lines
            {
                get { return _Lines; }
                set { _Lines = value; }
            }
            public decimal TotalBaseTaxValue
            {
                get { return _TotalBaseTaxValue; }
                set { _TotalBaseTaxValue = value; }
            }
            public decimal TotalChargesValue
            {
                get { return _TotalChargesValue; }
                set { _TotalChargesValue = value; }
            }
            public decimal TotalDiscountValue
            {
                get { return _TotalDiscountValue; }
                set { _TotalDiscountValue = value; }
            }
            public decimal TotalDiscountedNetValue
            {
                get { return _TotalDiscountedNetValue; }
                set { _TotalDiscountedNetValue = value; }
            }
            public decimal TotalGrossValue
            {
                get { return _TotalGrossValue; }
                set { _TotalGrossValue = value; }
            }
            public decimal TotalGrossValueInclSettDisc
            {
                get { return _TotalGrossValueInclSettDisc; }
                set { _TotalGrossValueInclSettDisc = value; }
            }
            public decimal TotalGoodsValue
            {
                get { return _TotalGoodsValue; }
                set { _TotalGoodsValue = value; }
            }
            public decimal TotalNetValue
            {
                get { return _TotalNetValue; }
                set { _TotalNetValue = value; }
            }
            #endregion
        }
        #endregion

        #region Class OrderHeaderUtilities.Line
        /// <summary>
        /// Plain holder for one line's values, filled by ProcessLineItem and its handlers or by the
        /// ERPData converter.
        /// </summary>
        public class Line : OrderHeaderUtilities.ILine
        {
            #region Members
            /// <summary>
            /// Evaluation groups lines by this object's Code value, so two lines holding different
            /// TaxCode objects with the same Code share one tax item.
            /// </summary>
            protected MideRio.TaxModule.TaxCode _TaxCode;
            protected decimal _LineTotalValue;
            protected decimal _LineTaxValue;
            protected LineTypeEnum _LineType;
            #endregion

            #region Accessor Methods
            public MideRio.TaxModule.TaxCode TaxCode
            {
                get { return _TaxCode; }
                set { _TaxCode = value; }
            }
            public decimal LineTotalValue
            {
                get { return _LineTotalValue; }
                set { _LineTotalValue = value; }
            }
            public decimal LineTaxValue
            {
                get { return _LineTaxValue; }
                set { _LineTaxValue = value; }
            }
            public LineTypeEnum LineType
            {
                get { return _LineType; }
                set { _LineType = value; }
            }
            #endregion
        }
        #endregion

        #region Value Names
        /// <summary>
        /// Keys for entries in an ERPData DataList; the same keys are read by
        /// ConvertERPDataToHeader and written by the ERPData overload of EvaulateOrderHeader, so a
        /// request's totals are replaced under the names they arrived with.
        /// </summary>
        public const string VALUE_AREPRICESTAXINCLUSIVE = "ArePricesTaxInclusive";
        public const string VALUE_DISCOUNTORSURCHARGETYPE = "DiscountOrSurchargeType";
        public const string VALUE_DOCUMENTDISCOUNTPERCENTVALUE = "DocumentDiscountPercentValue";
        /// <summary>
        /// The request must store its lines under the text "LineItems", which is what this constant
        /// holds.
        /// </summary>
        public const string VALUE_LINES = "LineItems";
        public const string VALUE_SETTLEMENTDISCPERCENT = "SettlementDiscPercent";
        public const string VALUE_SETTLEMENTDISCDAYS = "SettlementDiscDays";
        public const string VALUE_TAXONLYDOCUMENT = "TaxOnlyDocument";
        public const string VALUE_TOTALBASETAXVALUE = "TotalBaseTaxValue";
        public const string VALUE_TOTALCHARGESVALUE = "TotalChargesValue";
        public const string VALUE_TOTALDISCOUNTEDNETVALUE = "TotalDiscountedNetValue";
        public const string VALUE_TOTALDISCOUNTVALUE = "TotalDiscountValue";
        public const string VALUE_TOTALGROSSVALUE = "TotalGrossValue";
        public const string VALUE_TOTALGROSSVALUEINCLSETTDISC = "TotalGrossValueInclSettDisc";
        public const string VALUE_TOTALNETVALUE = "TotalNetValue";
        public const string VALUE_TOTALGOODSVALUE = "TotalGoodsValue";
        /// <summary>
        /// These keys are looked up in each line's own ERPData inside the lines list, not in the
        /// header bag.
        /// </summary>
        public const string VALUE_LINETAXVALUE = "LineTaxValue";
        public const string VALUE_LINETOTALVALUE = "LineTotalValue";
        public const string VALUE_LINETYPE = "LineType";
        public const string VALUE_LINETAXCODE = "LineTaxCode";
        public const string VALUE_LINETAXRATE = "LineTaxRate";
        #endregion

        #region ConvertERPDataToHeader()
        /// <summary>
        /// Builds a Header from a request bag: scalar settings and totals are copied by key, then
        /// each line bag becomes a Line whose tax code is resolved against the stored tax code
        /// list. The copied totals are only starting values; evaluation recomputes totals from the
        /// lines.
        /// </summary>
        private OrderHeaderUtilities.Header ConvertERPDataToHeader(ERPData data)
        {
            Logger.GetLogger().Debug(
                string.Format("OrderHeaderUtilities.ConvertERPDataToHeader({0})",
                    data)
                );

            // The public ERPData overload runs these same three checks before calling this method,
            // so on that path they never fire here.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            if (data.DataList == null)
            {
                throw new ArgumentOutOfRangeException(
                    "data", "Parameter must have property DataList.");
            }
            // A lines entry is required, but an empty list is accepted and yields a header with no
            // lines, which evaluates to all-zero totals.
            if (data.GetObject(VALUE_LINES) == null)
            {
                throw new ArgumentOutOfRangeException(
                    "data",
                    "Parameter must have property DataList which " +
                    "contains a property VALUE_LINES."
                    );
            }
            // Any failure below, such as a bad cast or a missing value, is logged and rethrown as
            // a plain Exception whose message names this method and includes the inner message.
            try
            {
                OrderHeaderUtilities.Header header =
                    new OrderHeaderUtilities.Header();
                header.ArePricesTaxInclusive =
                    data.GetBoolean(
                    VALUE_AREPRICESTAXINCLUSIVE);
                // The stored object has to unbox to DiscountOrSurchargeTypeEnum; a null or
                // differently typed value throws and ends in the catch below.
                header.DiscountOrSurchargeType =
                    (DiscountOrSurchargeTypeEnum)data.GetObject(
                    VALUE_DISCOUNTORSURCHARGETYPE);
                header.DocumentDiscountPercentValue =
                    data.GetDecimal(
                    VALUE_DOCUMENTDISCOUNTPERCENTVALUE);
                // Starts empty and is filled below in the same order as the request's line list.
                header.Lines =
                    new List<OrderHeaderUtilities.ILine>();
                header.SettlementDiscPercent =
                    data.GetDecimal(
                    VALUE_SETTLEMENTDISCPERCENT);
                header.SettlementDiscDays =
                    data.GetInt(
                    VALUE_SETTLEMENTDISCDAYS);
                header.TaxOnlyDocument =
                    data.GetBoolean(
                    VALUE_TAXONLYDOCUMENT);
                header.TotalBaseTaxValue =
                    data.GetDecimal(
                    VALUE_TOTALBASETAXVALUE);
                header.TotalChargesValue =
                    data.GetDecimal(
                    VALUE_TOTALCHARGESVALUE);
                header.TotalDiscountedNetValue =
                    data.GetDecimal(
                    VALUE_TOTALDISCOUNTEDNETVALUE);
                header.TotalDiscountValue =
                    data.GetDecimal(
                    VALUE_TOTALDISCOUNTVALUE);
                header.TotalGoodsValue =
                    data.GetDecimal(
                    VALUE_TOTALGOODSVALUE);
                header.TotalGrossValue =
                    data.GetDecimal(
                    VALUE_TOTALGROSSVALUE);
                header.TotalGrossValueInclSettDisc =
                    data.GetDecimal(
                    VALUE_TOTALGROSSVALUEINCLSETTDISC);
                header.TotalNetValue =
                    data.GetDecimal(
                    VALUE_TOTALNETVALUE);
                // The lines are read straight from the dictionary, so DataList has to be a
                // Dictionary<string, object> and the entry a List<ERPData>; with any other type
                // the as-cast yields null and the foreach below throws.
                List<ERPData> lines =
                    ((Dictionary<string, object>)data.DataList)[
                    VALUE_LINES] as List<ERPData>;
                foreach (ERPData line in lines)
                {
                    OrderHeaderUtilities.Line ln =
                        new Line();
                    ln.LineTaxValue =
                        line.GetDecimal(
                        VALUE_LINETAXVALUE);
                    ln.LineTotalValue =
                        line.GetDecimal(
                        VALUE_LINETOTALVALUE);
                    // The same unboxing rule applies here: the line's stored value has to be a
                    // LineTypeEnum.
                    ln.LineType =
                        (LineTypeEnum)
                        line.GetObject(
                        VALUE_LINETYPE);
                    // Index 1 of a fresh tax code list is used only as a carrier object, and its
                    // Code is overwritten straight after. The stored tax code with that number
                    // then replaces it, so its own rate is used. The tax rate is not read from
                    // the request.
                    ln.TaxCode =
                        TaxCodesFactory.Factory.CreateNew()[1];
                    ln.TaxCode.Code =
                        (short)
                        line.GetInt(
                        VALUE_LINETAXCODE);
                    // Takes the first stored code whose Code equals the requested number; if none
                    // matches, the line keeps the carrier object from above with only its Code
                    // changed.
                    foreach (MideRio.TaxModule.TaxCode storedTaxCode in TaxCodesFactory.Factory.CreateNew())
                    {
                        if (storedTaxCode.Code == ln.TaxCode.Code)
                        {
                            ln.TaxCode = storedTaxCode;
                            break;
                        }
                    }
                    header.Lines.Add(ln);
                }
                Logger.GetLogger().Debug(
                    string.Format("OrderHeaderUtilities.ConvertERPDataToHeader complete."));
                return header;
            }
            catch (Exception ex)
            {
                string strMessage =
                    string.Format(
                    "Error in OrderHeaderUtilities.ConvertERPDataToHeader: {0}",
                    ex.Message);
                Logger.Error(strMessage, ex);
                throw new Exception(strMessage, ex);
            }
        }
        #endregion

        #region ConvertOrderDetailToHeader()
        /// <summary>
        /// Builds a Header from a typed order. Tax inclusiveness comes from the sales ledger
        /// settings, the discount percent from the order, the settlement terms from the customer,
        /// and one Line per line item from ProcessLineItem. All totals start at zero for
        /// EvaulateOrderHeader to fill.
        /// </summary>
        private OrderHeaderUtilities.Header ConvertOrderDetailToHeader(OrderDetail orderDetail)
        {
            Logger.GetLogger().Debug(string.Format(
                "OrderHeaderUtilities.ConvertOrderDetailToHeader({0})",
                orderDetail));
            // Declared outside the try so the finally block can dispose whichever of the two was
            // obtained, whether the method succeeds or fails.
            MideRio.SOP.SOPLedger ledger = null;
            MideRio.SOP.SOPSetting settings = null;
            if (orderDetail == null)
            {
                throw new ArgumentNullException("orderDetail");
            }

            try
            {
                OrderHeaderUtilities.Header header = new OrderHeaderUtilities.Header();
                ledger = MideRio.SOP.SOPLedgerFactory.Factory.Fetch();
                settings = ledger.Setting;

                header.ArePricesTaxInclusive = settings.ArePricesTaxInclusive;
                // Always Discount on this path; the order's own DiscountType is not used in the
                // calculation and is only copied to the PricingDetail later.
                header.DiscountOrSurchargeType = DiscountOrSurchargeTypeEnum.Discount;
                header.DocumentDiscountPercentValue = orderDetail.DiscountPC;

                // Get the customer to fetch settlement discount and related info
                MideRio.SalesLedger.Customer customer =
                    MideRio.SalesLedger.CustomerFactory.Factory.Fetch(orderDetail.AccountId);
                // An unknown account aborts the whole evaluation; this ArgumentException is caught
                // below and rethrown wrapped in a plain Exception.
                if (customer == null)
                {
                    throw new ArgumentException("Invalid AccountID");
                }

                header.SettlementDiscPercent = customer.EarlySettlementDiscountPercent;
                header.SettlementDiscDays = customer.EarlySettlementDiscountDays;
                // This path never treats the document as tax-only, so evaluation derives every
                // goods line's tax from its line total.
                header.TaxOnlyDocument = false;
                header.TotalBaseTaxValue = new decimal(0.0);
                header.TotalChargesValue = new decimal(0.0);
                header.TotalDiscountedNetValue = new decimal(0.0);
                header.TotalDiscountValue = new decimal(0.0);
                header.TotalGoodsValue = new decimal(0.0);
                header.TotalGrossValue = new decimal(0.0);
                header.TotalGrossValueInclSettDisc = new decimal(0.0);
                header.TotalNetValue = new decimal(0.0);
                // Lines must be added in the same order as LineItemDetails, because
                // EvaulateOrderHeader(OrderDetail) pairs Lines[i] with LineItemDetails[i].
                header.Lines = new List<ILine>();

                // ProcessLineItem throws on any line it cannot build, so one bad line fails the
                // whole order instead of being skipped.
                foreach (LineItemDetail itemDetail in orderDetail.LineItemDetails)
                {
                    Line line = ProcessLineItem(itemDetail, customer);
                    header.Lines.Add(line);
                }

                Logger.GetLogger().Debug(string.Format(
                    "OrderHeaderUtilities.ConvertOrderDetailToHeader complete."));
                return header;
            }
            catch (Exception ex)
            {
                string strMessage =
                    string.Format(
                    "Error in OrderHeaderUtilities.ConvertOrderDetailToHeader: {0}",
                    ex.Message);
                Logger.Error(strMessage, ex);
                throw new Exception(strMessage, ex);
            }
            finally
            {
                // Both objects are disposed on success and on failure alike, the ledger first even
                // though the settings were obtained through it.
                if (ledger != null)
                {
                    ledger.Dispose();
                }
                if (settings != null)
                {
                    settings.Dispose();
                }
            }
        }

        #endregion

        #region ProcessLineItem()
        /// <summary>
        /// Given an order detail line item, determine if it is a line item with only an associated
        /// quoted price (FreeText) or is a Stock item. If it is a StockItem, get the associated cost
        /// data.
        /// 
        /// Log events to be viewed with the Integration Manager:
        ///    CalraVo.Services.DataObjects.OrderHeaderUtilities.ProcessLineItem
        /// </summary>
        /// <param name="lineItemDetail">The order detail being processed</param>
        /// <param name="customer">The associated customer</param>
        public Line ProcessLineItem(LineItemDetail lineItemDetail, MideRio.SalesLedger.Customer customer)
        {
            // Dispatches on the item's line type. Each handler returns a Line with its tax code
            // and line total set; this method then sets LineTaxValue to zero and copies the line
            // type, leaving the tax for EvaulateOrderHeader to compute.
            string strMethodName = "CalraVo.Services.DataObjects.OrderHeaderUtilities.ProcessLineItem";
            Logger.GetLogger().Debug(
                string.Format("{0}({1}, {2})", strMethodName, lineItemDetail, customer));

            try
            {
                Line line = null;
                switch (lineItemDetail.LineTypeEnum)
                {
                   // A Charge line always ends in an exception. The message is wrapped once per
                   // level, giving for example "Error in
                   // OrderHeaderUtilities.ConvertOrderDetailToHeader: Exception in
                   // ...ProcessLineItem: Exception in ...ProcessLineItemCharge: Charge line items
                   // are currently unsupported."
                   case LineTypeEnum.Charge:
                        line = ProcessLineItemCharge(lineItemDetail, customer);
                        break;
                    case LineTypeEnum.Comment:
                        line = ProcessLineItemComment(lineItemDetail, customer);
                        break;
                    case LineTypeEnum.FreeText:
                        line = ProcessLineItemFreeText(lineItemDetail, customer);
                        break;
                    case LineTypeEnum.Standard:
                        line = ProcessLineItemStandard(lineItemDetail, customer);
                        break;
                    // Any other enum value is rejected, so a new line type needs its own case and
                    // handler here.
                    default:
                        throw new Exception(string.Format("Unexpected LineTypeEnum \"{0}\".",
                            lineItemDetail.LineTypeEnum));
                }
                // Zeroed so that evaluation starts from a known value. For FreeText and Standard
                // lines evaluation overwrites it; Comment lines keep zero.
                line.LineTaxValue = new decimal(0.0);
                line.LineType = lineItemDetail.LineTypeEnum;
                Logger.GetLogger().Debug(string.Format("{0} complete.", strMethodName));
                return line;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format(
                    "Exception in {0}: {1}",
                    strMethodName,
                    ex.Message);
                Logger.Error(strMessage);
                throw new Exception(strMessage, ex);
            }
        }

        #region ProcessLineItemCharge()
        /// <summary>
        /// Always throws; the try exists only so the failure is logged under this method's name
        /// before it is rethrown.
        /// </summary>
        public OrderHeaderUtilities.Line 
            ProcessLineItemCharge(
                LineItemDetail lineItemDetail, MideRio.SalesLedger.Customer customer)
        {
            string strMethodName = "CalraVo.Services.DataObjects.OrderHeaderUtilities.ProcessLineItemCharge";
            Logger.GetLogger().Debug(
                string.Format("{0}({1}, {2})", strMethodName, lineItemDetail, customer));

            try
            {
                throw new Exception("Charge line items are currently unsupported.");
            }
            catch (Exception ex)
            {
                string strMessage = string.Format(
                    "Exception in {0}: {1}",
                    strMethodName,
                    ex.Message);
                Logger.Error(strMessage);
                throw new Exception(strMessage, ex);
            }
        }
        #endregion

        #region ProcessLineItemComment()
        /// <summary>
        /// A comment line carries no value: its total is zero and it uses the customer's default
        /// tax code. During evaluation it adds nothing to any bucket, but it still creates a tax
        /// item for that code if none exists yet.
        /// </summary>
        public OrderHeaderUtilities.Line 
            ProcessLineItemComment(
                LineItemDetail lineItemDetail, MideRio.SalesLedger.Customer customer)
        {
            string strMethodName = "CalraVo.Services.DataObjects.OrderHeaderUtilities.ProcessLineItemComment";
            Logger.GetLogger().Debug(
                string.Format("{0}({1}, {2})", strMethodName, lineItemDetail, customer));

            try
            {
                Line line = new Line();
                line.TaxCode = customer.DefaultTaxCode;
                line.LineTotalValue = new decimal(0.0);
                Logger.GetLogger().Debug(string.Format("{0} complete.", strMethodName));
                return line;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format(
                    "Exception in {0}: {1}",
                    strMethodName,
                    ex.Message);
                Logger.Error(strMessage);
                throw new Exception(strMessage, ex);
            }
        }
        #endregion

        #region ProcessLineItemFreeText()
        /// <summary>
        /// Uses the customer's default tax code and sets the line total to quantity times quoted
        /// price, rounded to two decimals; for example 3 × 1.25 gives 3.75.
        /// </summary>
        public OrderHeaderUtilities.Line 
            ProcessLineItemFreeText(
                LineItemDetail lineItemDetail, MideRio.SalesLedger.Customer customer)
        {
            string strMethodName = "CalraVo.Services.DataObjects.OrderHeaderUtilities.ProcessLineItemFreeText";
            Logger.GetLogger().Debug(
                string.Format("{0}({1}, {2})", strMethodName, lineItemDetail, customer));

            try
            {
                OrderHeaderUtilities.Line line = new Line();
                line.TaxCode = customer.DefaultTaxCode;
                // EvaulateOrderHeader(OrderDetail) computes this same rounded product again for
                // the reported QuotedPriceTotal, so the two calculations must stay in step.
                line.LineTotalValue = Sage.Common.Helper.NumberHelper.Round(lineItemDetail.Quantity * lineItemDetail.QuotedPrice, 2);
                Logger.GetLogger().Debug(string.Format("{0} complete.", strMethodName));
                return line;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format(
                    "Exception in {0}: {1}",
                    strMethodName,
                    ex.Message);
                Logger.Error(strMessage);
                throw new Exception(strMessage, ex);
            }
        }
        #endregion

        #region ProcessLineItemStandard()
        /// <summary>
        /// Takes the tax code from the customer's default when UseTaxCodeAsDefault is set,
        /// otherwise from the stock item found by the numeric product id. The line total is used as
        /// supplied in QuotedPriceTotal.
        /// </summary>
        public OrderHeaderUtilities.Line
            ProcessLineItemStandard(
                LineItemDetail lineItemDetail, MideRio.SalesLedger.Customer customer)
        {
            string strMethodName = "CalraVo.Services.DataObjects.OrderHeaderUtilities.ProcessLineItemStandard";
            Logger.GetLogger().Debug(
                string.Format("{0}({1}, {2})", strMethodName, lineItemDetail, customer));

            try
            {
                Line line = new Line();
                if (customer.UseTaxCodeAsDefault)
                {
                    line.TaxCode = customer.DefaultTaxCode;
                }
                else
                {
                    // Determine if we can use the tax code from the stock item

                    // Determine if we can convert the product id to an int
                    int productId;
                    // ProductId is a string; "0042" parses to 42, while a value such as "A42"
                    // fails and aborts the line.
                    if (!int.TryParse(lineItemDetail.ProductId, out productId))
                    {
                        throw new Exception(string.Format(
                            "The specified Product ID \"{0}\"" +
                            "for the Line Item was not an integer.",
                            lineItemDetail.ProductId));
                    }
                    else
                    {
                        // Lookup the stock item
                        StockItem stockItem = new StockItem();
                        // A null result means no stock item exists with that id, and the line is
                        // rejected below.
                        SB.StockItem item = stockItem.GetStockItem(productId);
                        if (item == null)
                        {
                            // The stock item could not be found
                            throw new Exception(
                                string.Format(
                                "Stock item code {0} does not exist.",
                                productId));
                        }

                        // Take the tax code from the stock item
                        line.TaxCode = item.TaxCode;
                    }
                }
                // Unlike FreeText, the total is not recomputed from quantity and price; whatever
                // total the caller supplied goes into evaluation.
                line.LineTotalValue = lineItemDetail.QuotedPriceTotal;
                Logger.GetLogger().Debug(string.Format("{0} complete.", strMethodName));
                return line;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format(
                    "Exception in {0}: {1}",
                    strMethodName,
                    ex.Message);
                Logger.Error(strMessage);
                throw new Exception(strMessage, ex);
            }
        }
        #endregion
        #endregion

        #region EvaulateOrderHeader()
        /// <summary>
        /// Core calculation on a Header. Lines are bucketed by tax code into tax items, and goods
        /// lines get their tax computed and stored. Each tax item then calculates its subtotals,
        /// and the sums become the header totals. The same header object is updated and returned.
        /// </summary>
        private OrderHeaderUtilities.Header EvaulateOrderHeader(OrderHeaderUtilities.Header header)
        {
            Logger.GetLogger().Debug(string.Format(
                "OrderHeaderUtilities.EvaulateOrderHeader({0})",
                header));

            if (header == null)
            {
                throw new ArgumentNullException("header");
            }

            try
            {
                /* Evalualte the header using the SI calculation mechanisms */
                MideRio.OrderProcessing.OrderReturnTaxItems orderReturnTaxItems =
                    new MideRio.OrderProcessing.OrderReturnTaxItems();
                // Called on a new collection so that it is certainly empty before any tax items
                // are added.
                orderReturnTaxItems.Clear();

                /* Process lines */
                foreach (OrderHeaderUtilities.ILine line in header.Lines)
                {
                    // Select the appropriate tax item, or create one as needed.
                    MideRio.OrderProcessing.OrderReturnTaxItem taxItem = null;
                    // Linear search by Code value, so every line with the same code lands in the
                    // same tax item; a line with a null TaxCode throws here.
                    foreach (MideRio.OrderProcessing.OrderReturnTaxItem i in orderReturnTaxItems)
                    {
                        if (i.TaxCode.Code == line.TaxCode.Code)
                        {
                            taxItem = i;
                            break;
                        }
                    }

                    // We didn't find an appropriate tax item, so create one.
                    if (taxItem == null)
                    {
                        // A new item starts with all four value buckets at zero and takes its tax
                        // inclusiveness from the header.
                        taxItem = orderReturnTaxItems.AddNew()
                            as MideRio.OrderProcessing.OrderReturnTaxItem;
                        
                        // If no settlement discount percentage applies, the settlement
                        // discount days are reset to zero so that no settlement discount
                        // term is carried into the calculation.
                        if (header.SettlementDiscPercent == 0.0m && header.SettlementDiscDays != 0)
                            header.SettlementDiscDays = 0;

                        // Links the tax item back to the header it belongs to; Header implementing
                        // IOrderReturn is what allows this assignment.
                        taxItem.OrderReturn = header;
                        taxItem.TaxCode = line.TaxCode;
                        taxItem.LineValueToDiscount = new decimal(0.0);
                        taxItem.LineValueNotToDiscount = new decimal(0.0);
                        taxItem.ChargesValueToDiscount = new decimal(0.0);
                        taxItem.ChargesValueNotToDiscount = new decimal(0.0);
                        taxItem.ArePricesTaxInclusive = header.ArePricesTaxInclusive;
                    }

                    // Only FreeText and Standard lines count as goods; Comment lines add nothing,
                    // and Charge lines go to the charges bucket.
                    if (line.LineType == LineTypeEnum.FreeText
                        || line.LineType == LineTypeEnum.Standard)
                    {
                        decimal taxValue = new decimal(0.0);

                        // On the OrderDetail path TaxOnlyDocument is always false, so this branch
                        // is not reached there.
                        if (header.TaxOnlyDocument)
                        {
                            taxItem.TotalTaxValue += line.LineTaxValue;
                        }
                        else
                        {
                            // All goods value goes into the discountable bucket; nothing is ever
                            // placed in LineValueNotToDiscount here.
                            taxItem.LineValueToDiscount += line.LineTotalValue;

                            if (!header.ArePricesTaxInclusive)
                            {
                                // For tax-exclusive prices, the tax is the amount added on top of
                                // the line total; for example a total of 100 at rate 20 gives 100
                                // × (120 / 100) − 100 = 20.
                                taxValue =
                                    line.LineTotalValue * ((100 + line.TaxCode.TaxRate) / 100)
                                    - line.LineTotalValue;
                            }
                            else
                            {
                                // For tax-inclusive prices, the tax is the share already inside
                                // the total; for example a total of 120 at rate 20 gives 120 × (20
                                // / 120) = 20.
                                taxValue =
                                    line.LineTotalValue
                                    * (line.TaxCode.TaxRate / (100 + line.TaxCode.TaxRate));
                            }

                            // The stored value is unrounded and is taken from the line total
                            // before any document or settlement discount. The tax items work out
                            // their own tax totals separately in CalculateValues.
                            line.LineTaxValue = taxValue;
                        }
                    }
                    else if (line.LineType == LineTypeEnum.Charge)
                    {
                        // Charge lines never get here from the OrderDetail path, because
                        // ProcessLineItem rejects them.
                        taxItem.ChargesValueToDiscount += line.LineTotalValue;
                    }
                }

                /* Calculate*/
                decimal totalGoodsValue = new decimal(0.0);
                decimal totalDiscountValue = new decimal(0.0);
                decimal totalChargesNetValue = new decimal(0.0);
                decimal totalChargesTaxValue = new decimal(0.0);
                decimal totalTaxValue = new decimal(0.0);
                decimal totalNetValue = new decimal(0.0);
                decimal totalGrossValue = new decimal(0.0);
                decimal totalGrossValueInSettDisc = new decimal(0.0);

                // CalculateValues has to run on each item before its subtotals are read; each
                // header total is a plain sum across all items.
                foreach (OrderReturnTaxItem taxItem in orderReturnTaxItems)
                {
                    taxItem.CalculateValues();
                    totalGoodsValue += taxItem.SubtotalGoodsValue;
                    totalDiscountValue += taxItem.SubtotalDiscountValue;
                    totalChargesNetValue += taxItem.SubtotalChargesNetValue;
                    totalChargesTaxValue += taxItem.SubtotalChargesTaxValue;
                    totalTaxValue += taxItem.TotalTaxValue;
                    totalNetValue += taxItem.TotalNetValue;
                    totalGrossValue += taxItem.TotalGrossValue;
                    totalGrossValueInSettDisc += taxItem.TotalGrossValueIncSett;
                }
                header.TotalBaseTaxValue = totalTaxValue;
                header.TotalChargesValue = totalChargesTaxValue;
                header.TotalDiscountedNetValue = totalNetValue;
                header.TotalDiscountValue = totalDiscountValue;
                header.TotalGoodsValue = totalGoodsValue;
                header.TotalGrossValue = totalGrossValue;
                header.TotalGrossValueInclSettDisc = totalGrossValueInSettDisc;
                // TotalNetValue is the discounted net plus the discount, that is, the net before
                // discount; a discounted net of 90 with a discount of 10 gives 100.
                header.TotalNetValue = totalNetValue + totalDiscountValue;

                Logger.GetLogger().Debug(string.Format(
                    "OrderHeaderUtilities.EvaulateOrderHeader complete."));
                return header;
            }
            catch (Exception ex)
            {
                string strMessage =
                    string.Format(
                    "Error in OrderHeaderUtilities.EvaulateOrderHeader: {0}",
                    ex.Message);
                Logger.Error(strMessage, ex);
                throw new Exception(strMessage, ex);
            }
        }

        /// <summary>
        /// Does the same grouping and summing as the Header overload, but writes the results into
        /// the request's DataList instead of returning them. Here the settlement-days reset is not
        /// applied and no per-line tax is computed, so for documents that are not tax-only the tax
        /// totals come entirely from each tax item's CalculateValues. No per-line values are
        /// written back.
        /// </summary>
        public void EvaulateOrderHeader(ERPData erpData)
        {
            Logger.GetLogger().Debug(string.Format(
                "OrderHeaderUtilities.EvaulateOrderHeader({0})",
                erpData));

            if (erpData == null)
            {
                throw new ArgumentNullException("erpData");
            }
            if (erpData.DataList == null)
            {
                throw new ArgumentOutOfRangeException(
                    "erpData", "Parameter must have property DataList.");
            }
            if (erpData.GetObject(VALUE_LINES) == null)
            {
                throw new ArgumentOutOfRangeException(
                    "erpData",
                    "Parameter must have property DataList which " +
                    "contains a property VALUE_LINES."
                    );
            }

            try
            {
                /* Convert the ERPData object to an internal header */
                OrderHeaderUtilities.Header header =
                    ConvertERPDataToHeader(erpData);

                /* Evalualte the header using the SI calculation mechanisms */
                MideRio.OrderProcessing.OrderReturnTaxItems orderReturnTaxItems =
                    new MideRio.OrderProcessing.OrderReturnTaxItems();
                orderReturnTaxItems.Clear();

                /* Process lines */
                foreach (OrderHeaderUtilities.ILine line in header.Lines)
                {
                    // Select the appropriate tax item, or create one as needed.
                    MideRio.OrderProcessing.OrderReturnTaxItem taxItem = null;
                    foreach (MideRio.OrderProcessing.OrderReturnTaxItem i in orderReturnTaxItems)
                    {
                        if (i.TaxCode.Code == line.TaxCode.Code)
                        {
                            taxItem = i;
                            break;
                        }
                    }

                    // We didn't find an appropriate tax item, so create one.
                    if (taxItem == null)
                    {
                        taxItem = orderReturnTaxItems.AddNew()
                            as MideRio.OrderProcessing.OrderReturnTaxItem;
                        taxItem.OrderReturn = header;
                        taxItem.TaxCode = line.TaxCode;
                        taxItem.LineValueToDiscount = new decimal(0.0);
                        taxItem.LineValueNotToDiscount = new decimal(0.0);
                        taxItem.ChargesValueToDiscount = new decimal(0.0);
                        taxItem.ChargesValueNotToDiscount = new decimal(0.0);
                        taxItem.ArePricesTaxInclusive = header.ArePricesTaxInclusive;
                    }

                    if (line.LineType == LineTypeEnum.FreeText
                        || line.LineType == LineTypeEnum.Standard)
                    {
                        // For a tax-only document the line's supplied LineTaxValue is the tax;
                        // otherwise only the line total is put into a bucket.
                        if (header.TaxOnlyDocument)
                        {
                            taxItem.TotalTaxValue += line.LineTaxValue;
                        }
                        else
                        {
                            taxItem.LineValueToDiscount += line.LineTotalValue;
                        }
                    }
                    else if (line.LineType == LineTypeEnum.Charge)
                    {
                        taxItem.ChargesValueToDiscount += line.LineTotalValue;
                    }
                }

                /* Calculate*/
                decimal totalGoodsValue = new decimal(0.0);
                decimal totalDiscountValue = new decimal(0.0);
                decimal totalChargesNetValue = new decimal(0.0);
                decimal totalChargesTaxValue = new decimal(0.0);
                decimal totalTaxValue = new decimal(0.0);
                decimal totalNetValue = new decimal(0.0);
                decimal totalGrossValue = new decimal(0.0);
                decimal totalGrossValueInSettDisc = new decimal(0.0);

                foreach (OrderReturnTaxItem taxItem in orderReturnTaxItems)
                {
                    taxItem.CalculateValues();
                    totalGoodsValue += taxItem.SubtotalGoodsValue;
                    totalDiscountValue += taxItem.SubtotalDiscountValue;
                    totalChargesNetValue += taxItem.SubtotalChargesNetValue;
                    totalChargesTaxValue += taxItem.SubtotalChargesTaxValue;
                    totalTaxValue += taxItem.TotalTaxValue;
                    totalNetValue += taxItem.TotalNetValue;
                    totalGrossValue += taxItem.TotalGrossValue;
                    totalGrossValueInSettDisc += taxItem.TotalGrossValueIncSett;
                }

                // DataList has to be a Dictionary<string, object>. The totals are stored as
                // decimals under the keys ConvertERPDataToHeader read, replacing the request's
                // values; for example, a discounted net of 90 and a discount of 10 store 100 under
                // TotalNetValue.
                Dictionary<string, object> dataList = (Dictionary<string, object>)erpData.DataList;
                dataList[VALUE_TOTALBASETAXVALUE] = totalTaxValue;
                dataList[VALUE_TOTALCHARGESVALUE] = totalChargesTaxValue;
                dataList[VALUE_TOTALDISCOUNTEDNETVALUE] = totalNetValue;
                dataList[VALUE_TOTALDISCOUNTVALUE] = totalDiscountValue;
                dataList[VALUE_TOTALGOODSVALUE] = totalGoodsValue;
                dataList[VALUE_TOTALGROSSVALUE] = totalGrossValue;
                dataList[VALUE_TOTALGROSSVALUEINCLSETTDISC] = totalGrossValueInSettDisc;
                dataList[VALUE_TOTALNETVALUE] = totalNetValue + totalDiscountValue;

                Logger.GetLogger().Debug(string.Format(
                    "OrderHeaderUtilities.EvaulateOrderHeader complete."));
            }
            catch (Exception ex)
            {
                string strMessage =
                    string.Format(
                    "Error in OrderHeaderUtilities.EvaulateOrderHeader: {0}",
                    ex.Message);
                Logger.Error(strMessage, ex);
                throw new Exception(strMessage, ex);
            }
        }

        /// <summary>
        /// Converts an OrderDetail object provided as an input, determines its Header
        /// values (e.g. TotalNetValue, TotalGrossValue, etc.), and returns a PricingDetail
        /// object with the appropriate set of data populated.
        /// 
        /// Log events to be viewed with the Integration Manager:
        ///    CalraVo.Services.DataObjects.OrderHeaderUtilities.EvulateOrderHeader
        /// </summary>
        /// <param name="orderDetail">An OrderDetail object to be processed</param>
        /// <returns>Returns a PricingDetail object with relevent header information</returns>
        public PricingDetail EvaulateOrderHeader(OrderDetail orderDetail)
        {
            Logger.GetLogger().Debug(string.Format(
                "OrderHeaderUtilities.EvaulateOrderHeader({0})",
                orderDetail));

            if (orderDetail == null)
            {
                throw new ArgumentNullException("orderDetail");
            }

            // Stays null until the header has been evaluated; on any failure the method throws
            // instead of returning a partial result.
            PricingDetail pricingDetail = null;

            try
            {
                // Convert the Order Detail to an order detail header
                OrderHeaderUtilities.Header orderDetailHeader = ConvertOrderDetailToHeader(orderDetail);

                // Evaluate the Order Detail Header
                orderDetailHeader = EvaulateOrderHeader(orderDetailHeader);

                // Populate a PricingDetail object with the evaluated Order Detail Header
                pricingDetail = new PricingDetail();

                // Determine the lineItemDiscounts
                decimal itemDiscount = new decimal(0.0);
                // Sums the per-unit discount times the quantity over every line item, whatever its
                // type; a discount of 2.50 on 4 units adds 10.
                foreach (LineItemDetail itemDetail in orderDetail.LineItemDetails)
                {
                    itemDiscount += (itemDetail.DiscountValue * itemDetail.Quantity);
                }

                // DiscountAmt comes from the tax items' discount subtotals, while LineItemDisc
                // comes directly from the line items, so the two figures are computed
                // independently.
                pricingDetail.DiscountAmt = orderDetailHeader.TotalDiscountValue;
                pricingDetail.DiscountPC = orderDetailHeader.DocumentDiscountPercentValue;
                pricingDetail.DiscountType = orderDetail.DiscountType;
                pricingDetail.ErrorMessage = "";
                pricingDetail.GrossAmt = orderDetailHeader.TotalGrossValue;
                pricingDetail.LineItemDisc = itemDiscount;
                pricingDetail.NetAmt = orderDetailHeader.TotalDiscountedNetValue;
                // NoDiscAmt receives TotalNetValue, which evaluation set to the discounted net
                // plus the discount.
                pricingDetail.NoDiscAmt = orderDetailHeader.TotalNetValue;
                pricingDetail.PricingListId = orderDetail.PricingListId;
                pricingDetail.OrderQuoteId = orderDetail.OrderQuoteId;
                pricingDetail.Reference = orderDetail.Reference;
                pricingDetail.Result = true;
                pricingDetail.Tax = orderDetailHeader.TotalBaseTaxValue;

                // Get our list of pricingDetail Line Items so we can populate the results
                List<PricingDetailLineItem> pricingDetailLineItems = new List<PricingDetailLineItem>();

                // Walks LineItemDetails and header.Lines in step; this relies on
                // ConvertOrderDetailToHeader having added exactly one Line per item, in the same
                // order.
                for (int i = 0; i < orderDetail.LineItemDetails.Length; ++i)
                {
                    PricingDetailLineItem pricingDetailLineItem = new PricingDetailLineItem();

                    switch (orderDetail.LineItemDetails[i].LineTypeEnum)
                    {
                        // For Standard lines the reported total is the supplied QuotedPriceTotal,
                        // the same value evaluation used as the line total.
                        case LineTypeEnum.Standard:
                            pricingDetailLineItem.Discount = orderDetail.LineItemDetails[i].DiscountValue;
                            pricingDetailLineItem.DiscountRate = orderDetail.LineItemDetails[i].DiscountPercent;
                            pricingDetailLineItem.DiscountSum = 
                                orderDetail.LineItemDetails[i].Quantity *
                                orderDetail.LineItemDetails[i].DiscountValue;
                            pricingDetailLineItem.QuotedPriceTotal =
                                orderDetail.LineItemDetails[i].QuotedPriceTotal;
                            break;
                        case LineTypeEnum.FreeText:
                            pricingDetailLineItem.Discount = orderDetail.LineItemDetails[i].DiscountValue;
                            pricingDetailLineItem.DiscountRate = orderDetail.LineItemDetails[i].DiscountPercent;
                            pricingDetailLineItem.DiscountSum = 
                                orderDetail.LineItemDetails[i].Quantity *
                                orderDetail.LineItemDetails[i].DiscountValue;
                            // Repeats the FreeText line total from ProcessLineItemFreeText with
                            // the same rounding; for example 1.25 × 3 gives 3.75.
                            pricingDetailLineItem.QuotedPriceTotal =
                                Sage.Common.Helper.NumberHelper.Round(orderDetail.LineItemDetails[i].QuotedPrice *
                                orderDetail.LineItemDetails[i].Quantity, 2);
                            break;
                        // Comment lines fall here with all discounts at zero; Charge lines never
                        // reach this loop, because conversion has already thrown for them.
                        default:
                            pricingDetailLineItem.Discount = new decimal(0.0);
                            pricingDetailLineItem.DiscountRate = new decimal(0.0);
                            pricingDetailLineItem.DiscountSum = new decimal(0.0);
                            break;
                    }
                    pricingDetailLineItem.Description = orderDetail.LineItemDetails[i].Description;
                    pricingDetailLineItem.LineItemId = orderDetail.LineItemDetails[i].LineItemId;
                    pricingDetailLineItem.LineType = orderDetail.LineItemDetails[i].LineType;
                    pricingDetailLineItem.ListPrice = orderDetail.LineItemDetails[i].ListPrice;
                    // If repricing is allowed, the quoted price becomes the list price minus the
                    // per-unit discount, for example 12.00 − 2.00 = 10.00; otherwise the caller's
                    // quoted price is kept.
                    if (orderDetail.LineItemDetails[i].DoNotReprice)
                    {
                        pricingDetailLineItem.QuotedPrice = orderDetail.LineItemDetails[i].QuotedPrice;
                    }
                    else
                    {
                        pricingDetailLineItem.QuotedPrice =
                            orderDetail.LineItemDetails[i].ListPrice -
                            orderDetail.LineItemDetails[i].DiscountValue;
                    }
                    pricingDetailLineItem.RepricingStatus = orderDetail.LineItemDetails[i].RepricingStatus;
                    pricingDetailLineItem.SynchMessage = orderDetail.LineItemDetails[i].SynchMessage;
                    // Reports the unrounded tax that evaluation stored on the matching header
                    // line; Comment lines report zero.
                    pricingDetailLineItem.Tax = orderDetailHeader.Lines[i].LineTaxValue;
                    pricingDetailLineItem.TaxRate = orderDetailHeader.Lines[i].TaxCode.Rate;

                    // Add our pricing detail line item to the list of results
                    pricingDetailLineItems.Add(pricingDetailLineItem);
                }

                // Convert our pricing detail line items to an array of results
                pricingDetail.PricingDetailLineItems = pricingDetailLineItems.ToArray();

                Logger.GetLogger().Debug(string.Format(
                    "OrderHeaderUtilities.EvaulateOrderHeader complete."));
                return pricingDetail;
            }
            catch (Exception ex)
            {
                // Failures from the conversion or evaluation steps arrive already wrapped, so the
                // final message nests, for example "Error in
                // OrderHeaderUtilities.EvaulateOrderHeader: Error in
                // OrderHeaderUtilities.ConvertOrderDetailToHeader: Invalid AccountID".
                string strMessage =
                    string.Format(
                    "Error in OrderHeaderUtilities.EvaulateOrderHeader: {0}",
                    ex.Message);
                Logger.Error(strMessage, ex);
                throw new Exception(strMessage, ex);
            }
        }
        #endregion
    }
}
