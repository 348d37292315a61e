/*
 * Builds a sales quotation or a sales order from an incoming ERPData request. CreateOrderQuote
 * first creates and saves a quote whichever is requested: it finds the customer, copies header
 * dates, discounts and extension fields, and sets addresses through ProcessBillingAddress. Then,
 * inside one persistent-object transaction, it saves and locks the quote, builds the lines with
 * ProcessLineItems and the per-type line helpers, and posts each line. A quotation then receives
 * the next quote number and is posted; an order is made by converting the quote and cancelling it,
 * after which a picking list may be printed through RunPickingListReport. The request's DataList
 * is shared state: CreateOrderQuote adds an ordertype entry to it that later steps read back, and
 * most failures come back as an ERPTransactionResult with Error status rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MideRio;
using MideRio.SOP;

using MideRio.SystemManager;
using MideRio.Stock;
using MideRio.OrderProcessing;
using MideRio.PriceBook;
using MideRio.Common;
using MideRio.TradeLedger;
using MideRio.SalesLedger;
using MideRio.Reporting;
using MideRio.Exceptions;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Exceptions;
using Sage.ObjectStore;
using Sage.Common.Data;
using CalraVo.Services.DataObjects.DataWrappers.HelperClasses;
using MideRio.POP;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Creates a quote or an order
    /// </summary>
    public class OrderQuoteUtilities
    {

        #region Constants
        /// <summary>
        /// Value stored under VALUE_ORDERTYPE when bIsOrder is true; SetStandardItemLineInformation
        /// compares against it to make a warehouse mandatory for order lines.
        /// </summary>
        public const string ORDERQUOTE_TYPE_ORDER = "order";
        /// <summary>
        /// Value stored under VALUE_ORDERTYPE for quotes; CreateOrderQuote tests for it to choose
        /// posting the quote over converting it, and stock lines of a quotation may be left without
        /// a warehouse.
        /// </summary>
        public const string ORDERQUOTE_TYPE_QUOTATION = "quotation";

        public const string ORDERQUOTE_LINETYPE_STOCK = "stock";
        public const string ORDERQUOTE_LINETYPE_TEXT = "text";

        /// <summary>
        /// Returned by RunPickingListReport once the report has run and the picking-list print
        /// status has been updated.
        /// </summary>
        public const string ORDERQUOTE_REPORT_SPOOL_CORRECTLY = "The Picking List report spooled correctly.";
        #endregion


        #region ERP Data Values
        /// <summary>
        /// Key that CreateOrderQuote adds to erpData.DataList and reads back to choose the line
        /// rules and the quote-or-convert branch.
        /// </summary>
        public const string VALUE_ORDERTYPE = "ordertype";
        public const string VALUE_CUSTOMERCODE = "customercode";
        public const string VALUE_ORDERDISCOUNTPERCENT = "orderdiscountpercent";
        public const string VALUE_DESCRIPTION = "description";
        public const string VALUE_ORDERLINES = "orderlines";

        public const string VALUE_LINETYPE = "linetype";
        public const string VALUE_STOCKITEMCODE = "stockitemcode";
        public const string VALUE_LINEDESCRIPTION = "linedescription";
        public const string VALUE_LINEQUANTITY = "linequantity";
        public const string VALUE_UNITPRICE = "unitprice";
        public const string VALUE_TAXCODE = "taxcode";
        public const string VALUE_UNITDISCOUNT = "unitdiscount";
        public const string VALUE_UNITDISCOUNTISPERCENT = "unitdiscountispercent";
        public const string VALUE_TRADINGMULTIPLEOFSTOCKUNIT = "tradingmultipleofstockunit";
        public const string VALUE_PRICINGMULTIPLEOFSTOCKUNIT = "pricingmultipleofstockunit";
        #endregion

        #region Private Variables
        /// <summary>
        /// Case-insensitive UK post-code pattern, used unanchored by IsPostCode. It accepts the
        /// literal GIR 0AA, or an outward part of letters and digits, one space, then a digit and
        /// two letters, with character-class subtraction such as [A-Z-[QVX]] excluding letters at
        /// each position. For example, SW1A 1AA matches through the letter-letter-digit-letter
        /// branch and LS1 1AA through the letter-letter-digit branch.
        /// </summary>
        private const string POSTCODE_REGEX_PATTERN = "(GIR 0AA)|((([A-Z-[QVX]][0-9][0-9]?)|(([A-Z-[QVX]][A-Z-[IJZ]][0-9][0-9]?)|(([A-Z-[QVX]][0-9][A-HJKSTUW])|([A-Z-[QVX]][A-Z-[IJZ]][0-9][ABEHMNPRVWXY])))) [0-9][A-Z-[CIKMOV]]{2})";
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates a quote or a order
        /// </summary>
        public static ERPTransactionResult CreateOrderQuote(ERPData erpData, bool bIsOrder)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.CreateOrderQuote";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, erpData));

            #region Parameter Checking
            // These checks run before the try block, so their exceptions reach the caller instead
            // of becoming an Error result. The DataList indexer also throws KeyNotFoundException
            // when CustomerDbKey is absent, and ToString throws if its value is null.
            if (erpData == null)
            {
                throw new ArgumentNullException("erpData");
            }
            if (string.IsNullOrEmpty(erpData.DataList["CustomerDbKey"].ToString()))
            {
                throw new ArgumentNullException("Customer code not sepecified.");
            }
            #endregion

            ERPTransactionResult erpTrxResult = null;

            SOPOrderConversionResult oConversionResult = null;
            MideRio.SOP.SOPQuote oQuote = null; //The created order or quote
            string warehouseCode = null;
            bool bConvertedOK = false;
            bool bPrintPickingLists = false;
            bool bAutoPrintPickingLists = false;
            PersistentSOPQuoteNumbers sopQuote = null;
            ActiveLock oQuoteLock = null; //'lock' the Quote after it is saved!
            try
            {
                // From here on, exceptions are caught below and turned into an Error status on
                // this result; Action stays Created even on failure.
                erpTrxResult = new ERPTransactionResult();
                erpTrxResult.Action = ERPTransactionActionEnum.Created;
                oQuote = new MideRio.SOP.SOPQuote();

                // Both delivery-date exception types are registered as allowable warnings for this
                // quote object before any dates are set.
                Application.AllowableWarnings.Add(oQuote, typeof(DeliveryDateIsEarlierThanOrderDateException));
                Application.AllowableWarnings.Add(oQuote, typeof(DeliveryDateIsInThePastException));

                // The customer key text is converted to a DbKey and matched against
                // SLCustomerAccount; an unknown key throws, and the outer catch turns that into an
                // Error result naming the key.
                DbKey customerKey = (DbKey)erpData.DataList["CustomerDbKey"].ToString();
                using (MideRio.SalesLedger.Customers customers = CustomersFactory.Factory.CreateNew())
                {
                    customers.Query.Filters.Add(new Filter("SLCustomerAccount", customerKey));
                    customers.Find();
                    if (customers.IsEmpty)
                    {
                        throw new Exception(string.Format("Customer code {0} does not exist", customerKey));
                    }
                    oQuote.Customer = customers.First;
                }

                // Each GetNamedValue overload with a default returns the quote's current value
                // when the entry is missing. The document date is rebuilt from year, month and day
                // only, so a value at 14:30 becomes midnight of that day.
                DateTime orderDate = Utilities.GetNamedValue("DocumentDate", erpData.DataList, oQuote.DocumentDate);
                oQuote.DocumentDate = new DateTime(orderDate.Year,
                    orderDate.Month,
                    orderDate.Day);

                // Both the requested and the promised delivery date read the PromisedDeliveryDate
                // entry, each defaulting to the quote's own current value, and unlike the document
                // date they keep any time part.
                orderDate = Utilities.GetNamedValue("PromisedDeliveryDate", erpData.DataList, oQuote.RequestedDeliveryDate);
                oQuote.RequestedDeliveryDate = orderDate;

                orderDate = Utilities.GetNamedValue("PromisedDeliveryDate", erpData.DataList, oQuote.PromisedDeliveryDate);
                oQuote.PromisedDeliveryDate = orderDate;

                // Optional header values: each is applied only when present, so an absent entry
                // leaves the new quote's default in place.
                object oCustomerDocumentNo = CalraVo.Services.Framework.Utilities.GetNamedValue("CustomerDocumentNo", erpData.DataList);
                if (oCustomerDocumentNo != null)
                {
                    oQuote.CustomerDocumentNo = oCustomerDocumentNo.ToString();
                }

                oQuote.DiscountOrSurchargeType = DiscountOrSurchargeTypeEnum.None;
                // Values pass through ToString before Convert.ToDecimal, so a boxed number and a
                // numeric string both work; the text is parsed with the current culture, and
                // non-numeric text throws FormatException, which the outer catch reports.
                object oDocumentDiscountPercent = Utilities.GetNamedValue("DocumentDiscountPercent", erpData.DataList);
                if (oDocumentDiscountPercent != null)
                {
                    oQuote.DocumentDiscountPercent = Convert.ToDecimal(oDocumentDiscountPercent.ToString());
                }

                object oSettlementDiscPercent = Utilities.GetNamedValue("SettlementDiscPercent", erpData.DataList);
                if (oSettlementDiscPercent != null)
                {
                    oQuote.SettlementDiscPercent = Convert.ToDecimal(oSettlementDiscPercent.ToString());
                }
                object oSettlementDiscountDays = Utilities.GetNamedValue("SettlementDiscountDays", erpData.DataList);
                if (oSettlementDiscountDays != null)
                {
                    // Convert.ToInt16 limits settlement days to -32768 through 32767; larger
                    // values throw OverflowException.
                    oQuote.SettlementDiscountDays = Convert.ToInt16(oSettlementDiscountDays.ToString());
                }

                // The header warehouse becomes the default for stock lines that carry no
                // ERPLocation of their own.
                object oWarehouse = Utilities.GetNamedValue("Warehouse", erpData.DataList);
                if (oWarehouse != null)
                {
                    warehouseCode = oWarehouse.ToString();
                }

                // Addresses are set before the first save; ProcessBillingAddress rethrows any
                // failure wrapped with its method name, ending in the outer catch.
                ProcessBillingAddress(erpData, oQuote);

                // The ledger's tax-inclusive setting is copied to the quote before any lines are
                // priced.
                using (SOPLedger oSOPLedger = SOPLedgerFactory.Factory.Fetch())
                {
                    using (SOPSetting oSOPSettings = oSOPLedger.Setting)
                    {
                        oQuote.ArePricesTaxInclusive = oSOPSettings.ArePricesTaxInclusive;
                    }
                }

                // Check whether it is an order or a quote
                if (bIsOrder)
                {
                    // Dictionary.Add throws ArgumentException if the request already carries an
                    // ordertype entry, which ends the call with an Error result before anything is
                    // saved.
                    erpData.DataList.Add(VALUE_ORDERTYPE, ORDERQUOTE_TYPE_ORDER);
                }
                else
                {
                    erpData.DataList.Add(VALUE_ORDERTYPE, ORDERQUOTE_TYPE_QUOTATION);
                }

                object oValue = CalraVo.Services.Framework.Utilities.GetNamedValue(VALUE_ORDERTYPE, erpData.DataList);

                string customerDocumentReference = string.Empty;

                // Set reference to the ERP
                oValue = CalraVo.Services.Framework.Utilities.GetNamedValue("CRMDocumentNumber", erpData.DataList);
                // The CRM document number, when given, becomes the quote's CRMReference.
                if (oValue != null)
                {
                    customerDocumentReference = oValue.ToString();
                    // The CRM document number is kept as the quote's CRM reference.
                    oQuote.CRMReference = customerDocumentReference;
                }

                //If the currency was specified, check whether it exists.
                string currencyName = erpData.GetString("Currency");
                // The currency is resolved once from the request's Currency text as an ISO code
                // and handed to ProcessLineItems, where every stock line uses it for exchange-rate
                // pricing.
                CurrencyISOCode isoCurrencyCode = CurrencyISOCodeFactory.Factory.Fetch(currencyName);
                FinancialCurrency oCurrency = FinancialCurrencyFactory.Factory.FetchByISOCode(isoCurrencyCode);

                // Extension fields are applied under the entity name Orders or Quotes, following
                // bIsOrder, before the first save.
                OrderQuoteUtilities.ProcessExentionFields(erpData, oQuote, bIsOrder ? "Orders" : "Quotes");

                //Get the login ID of the user who is submitting the transaction.
                long nLoginID = MideRio.Security.LoginCoordinator.ActiveUserLogin.UserLoginID;

                // Everything from the first save to Commit shares this transaction. The early
                // returns below leave the using block before Commit is reached, and the using then
                // disposes the transaction uncommitted.
                using (PersistentObjectTransaction transaction = new PersistentObjectTransaction())
                {
                    try
                    {
                        // The first save uses the temporary document number; a quotation swaps it
                        // for a real quote number only after its lines are posted.
                        oQuote.DocumentNo = oQuote.TempDocumentNo;
                        oQuote.Update((UpdateFlags)4);
                    }
                    catch (Exception ex)
                    {
                        // A failed first save returns an Error result carrying the exception text;
                        // no lock has been taken yet.
                        string msg = string.Format("Error in {0}: Unable to create Quote. {1}", sMethod, ex.Message);
                        Logger.Error(msg, ex);

                        erpTrxResult.Message = ex.Message;
                        erpTrxResult.Status = ERPTransactionStatusEnum.Error;
                        return erpTrxResult;
                    }

                    // The saved quote stays locked until the finally block disposes the lock,
                    // covering line posting and conversion.
                    oQuoteLock = Application.Lock(oQuote);

                    //Process line items.
                    List<SOPOrderReturnLine> oLines = null;
                    try
                    {
                        // The order type is read back from the entry added above. Only the two
                        // exception types caught here are turned into a result at this level;
                        // ProcessLineItems rethrows them unchanged, and any other exception from
                        // it reaches the outer catch and also ends as an Error result.
                        oLines = ProcessLineItems(oQuote, erpData.DataList, warehouseCode, erpData.DataList[VALUE_ORDERTYPE].ToString(), oQuote.SOPUserPermission.OverrideFulfilmentMethod, bIsOrder, oQuote.Customer, oCurrency);
                    }
                    catch (CalraVo.Services.Framework.Exceptions.NoWarehouseInfoForStockItemException nwe)
                    {
                        string msg = string.Format("Error in {0}: Unable to process Quote line items. {1}", sMethod, nwe.Message);
                        Logger.Error(msg, nwe);
                        erpTrxResult.Message = nwe.Message;
                        erpTrxResult.Status = ERPTransactionStatusEnum.Error;
                        return erpTrxResult;
                    }
                    catch (CalraVo.Services.Framework.Exceptions.AlteredTaxRateException ate)
                    {
                        string msg = string.Format("Error in {0}: Unable to process Quote line items. {1}", sMethod, ate.Message);
                        Logger.Error(msg, ate);
                        erpTrxResult.Message = ate.Message;
                        erpTrxResult.Status = ERPTransactionStatusEnum.Error;
                        return erpTrxResult;
                    }

                    // oLines is never null here: ProcessLineItems either returns a list, empty
                    // when no lines were sent, or throws.
                    Logger.GetLogger().Debug(string.Format("Posting {0} lines.", oLines.Count));
                    //Post all the added lines.
                    foreach (SOPOrderReturnLine _line in oLines)
                    {
                        //Some line types generate the '0001143' warning...
                        Application.AllowableWarnings.Add(_line, typeof(MideRio.Exceptions.QuantityGreaterThanZeroException));

                        Logger.GetLogger().Debug("Posting line.");

                        // Lines are posted in print-sequence order, as sorted by ProcessLineItems,
                        // and the QuantityGreaterThanZero warning is allowed on each line only
                        // around its Post call.
                        _line.Post();

                        Logger.GetLogger().Debug(string.Format("Line posted. Adding line to the Order's line collection."));

                        Application.AllowableWarnings.Delete(_line, typeof(MideRio.Exceptions.QuantityGreaterThanZeroException));
                    }

                    // Check if the Order/Quote has to be converted
                    if (erpData.DataList[OrderQuoteUtilities.VALUE_ORDERTYPE].ToString() == OrderQuoteUtilities.ORDERQUOTE_TYPE_QUOTATION)
                    {
                        /* If a quote generate the quote key */
                        using (SOPLedger _sopLedger = SOPLedgerFactory.Factory.Fetch())
                        {
                            using (SOPSetting _sopSettings = _sopLedger.Setting)
                            {
                                // Only a quotation takes a number from the ledger's quote
                                // sequence, and only after all its lines have posted.
                                oQuote.DocumentNo = _sopLedger.GetNextQuoteNumber();
                            }
                        }

                        // After posting, the result carries the quote number as its message with
                        // status OK.
                        oQuote.Post(true);

                        erpTrxResult.Message = oQuote.DocumentNo;
                        erpTrxResult.Status = ERPTransactionStatusEnum.OK;
                    }
                    else
                    {
                        //Convert the quote to an order, passing the requested and promised delivery dates.
                        try
                        {
                            Logger.GetLogger().Debug(string.Format("Converting Quote to Order."));

                            // For conversion the requested date comes from the DocumentDate entry
                            // and the promised date from PromisedDeliveryDate, each defaulting to
                            // the quote's value and cut to midnight.
                            DateTime requestedDeliveryDate = Utilities.GetNamedValue("DocumentDate", erpData.DataList, oQuote.DocumentDate);
                            DateTime requestedDate = new DateTime(requestedDeliveryDate.Year,
                                requestedDeliveryDate.Month,
                                requestedDeliveryDate.Day);

                            DateTime promisedDate = Utilities.GetNamedValue("PromisedDeliveryDate", erpData.DataList, oQuote.PromisedDeliveryDate);
                            DateTime pd = new DateTime(promisedDate.Year,
                                promisedDate.Month,
                                promisedDate.Day);

                            // The order is built from the saved quote and the quote is then
                            // cancelled, so an order request leaves a cancelled quote behind it.
                            oConversionResult = SOPOrderProcessor.CreateSalesOrderFromQuote(oQuote, requestedDate, pd);

                            Logger.GetLogger().Debug(string.Format("Cancelling the Quote after it has been converted to an Order."));
                            oQuote.Cancel();
                        }
                        catch (Exception ex)
                        {
                            // The result is marked as an error and the exception rethrown; the
                            // outer catch sets the same values again, and Commit is skipped.
                            erpTrxResult.Message = ex.Message;
                            erpTrxResult.Status = ERPTransactionStatusEnum.Error;
                            Logger.GetLogger().Error(ex.Message);
                            throw;
                        }

                        // Total and Partial conversions both count as success, with the new order
                        // number as the message. Any other state returns the summary descriptions
                        // one per line, so two summary items give two lines, with Error status.
                        if (oConversionResult.ConversionState == SOPOrderConversionStateEnum.Total || oConversionResult.ConversionState == SOPOrderConversionStateEnum.Partial)
                        {
                            bConvertedOK = true;

                            erpTrxResult.Message = oConversionResult.ConvertedOrder.DocumentNo;
                        }
                        else
                        {
                            StringBuilder sbMessage = new StringBuilder();
                            foreach (SOPOrderConversionSummaryItem _item in oConversionResult.SummaryItems)
                            {
                                sbMessage.AppendLine(_item.ConversionDescription);
                            }
                            erpTrxResult.Message = sbMessage.ToString();
                            erpTrxResult.Status = ERPTransactionStatusEnum.Error;
                        }
                    }
                    // Commit is reached for a posted quotation and for every conversion outcome
                    // that did not throw, including a conversion state reported as failed.
                    transaction.Commit();
                }


                // Check if the Picking List has to be printed, and if there is anything to print
                if (bIsOrder)
                {
                    // A picking list is attempted only for a converted order when both
                    // PrintPickingLists and AutoPrintPickingLists are set in the ledger settings.
                    if (bConvertedOK)
                    {
                        using (SOPLedger _sopLedger = SOPLedgerFactory.Factory.Fetch())
                        {
                            using (SOPSetting _sopSettings = _sopLedger.Setting)
                            {
                                bPrintPickingLists = _sopSettings.PrintPickingLists;
                                bAutoPrintPickingLists = _sopSettings.AutoPrintPickingLists;
                            }
                        }

                        if (bPrintPickingLists == true)
                        {
                            if (bAutoPrintPickingLists == true)
                            {
                                Logger.GetLogger().Debug(string.Format("Printing Picking List."));
                                // RunPickingListReport checks its argument and builds the report
                                // before its own try block, so this catch keeps those failures
                                // from turning a created order into an error.
                                try
                                {
                                    RunPickingListReport(oConversionResult.ConvertedOrder);
                                }
                                catch (Exception)
                                {
                                    // A failed picking list does not fail the order.
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including those rethrown by helpers, ends
                // here as an Error result; nothing is rethrown to the caller.
                erpTrxResult.Message = ex.Message;
                erpTrxResult.Status = ERPTransactionStatusEnum.Error;
                Logger.GetLogger().Error(ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns inside the transaction: the
                // quote object is disposed, and the lock after it.
                if (oQuote != null)
                {
                    oQuote.Dispose();
                }

                if (sopQuote != null)
                {
                    sopQuote.Dispose();
                }

                if (oQuoteLock != null)
                {
                    oQuoteLock.Dispose();
                    oQuoteLock = null;
                }
            }
            return erpTrxResult;
        }
        #endregion

        #region Private Methods


        /// <summary>
        /// Processes Entity Extentions for Quote/Orders
        /// </summary>
        protected static void ProcessExentionFields(ERPData change, MideRio.SOP.SOPQuote entity, string entityName)
        {

            // Arguments are checked before any lookup; each missing one throws
            // ArgumentNullException.
            if (change == null)
            {
                throw new ArgumentNullException("DataChange");
            }

            if (entity == null)
            {
                throw new ArgumentNullException("Entity");
            }

            if (string.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException("Entity Name");
            }

            // The extension definition is looked up by entity name; without one, nothing is set on
            // the quote.
            EntityExtension oExtension = EntityExtensionsCoordinator.Extensions.GetExtensionsForEntity(entityName);

            if (oExtension == null)
            {
                return;
            }

            if ((oExtension.Fields != null) && (oExtension.Fields.Length > 0))
            {
                foreach (FieldExtension field in oExtension.Fields)
                {
                    object newValue = null;

                    // Only fields whose FieldName appears as a key in the request are touched; the
                    // others keep the quote's values.
                    if (change.DataList.ContainsKey(field.FieldName))
                    {
                        newValue = change.DataList[field.FieldName];

                        // The declared type is matched case-insensitively. For string a plain cast
                        // is used, so a non-string value throws InvalidCastException; int, double,
                        // decimal and datetime go through Convert, which turns a null value into 0
                        // or DateTime.MinValue; any other type name passes the value through as it
                        // is.
                        switch (field.Type.ToLower())
                        {
                            case "string":
                                newValue = (string)newValue;
                                break;
                            case "int":
                                newValue = Convert.ToInt32(newValue);
                                break;
                            case "double":
                                newValue = Convert.ToDouble(newValue);
                                break;
                            case "decimal":
                                newValue = Convert.ToDecimal(newValue);
                                break;
                            case "datetime":
                                newValue = Convert.ToDateTime(newValue);
                                break;
                            default:
                                break;
                        }

                        System.Reflection.MethodInfo oInfo = null;

                        //have to use reflection to get the property and set it's value !
                        if (string.IsNullOrEmpty(field.PropertyName))
                        {
                            // With no property name, the value goes to a static converter method
                            // if ConverterForSet names one; with neither, the field is skipped.
                            if (!string.IsNullOrEmpty(field.ConverterForSet))
                            {
                                // The converter type and method are resolved once and stored on
                                // the FieldExtension, so later calls with the same definition
                                // reuse them without another reflection lookup.
                                if (field.ConverterForSetMethod == null)
                                {
                                    if (field.ConverterType == null)
                                    {
                                        field.ConverterType = CalraVo.Services.Framework.Utilities.ObtainTypeInformation(field.ConverterAssembly, field.ConverterTypeName);
                                    }
                                    field.ConverterForSetMethod = CalraVo.Services.Framework.Utilities.ObtainMethodInformation(field.ConverterType, field.ConverterForSet);
                                    oInfo = field.ConverterForSetMethod;
                                }
                                else
                                {
                                    oInfo = field.ConverterForSetMethod;
                                }

                                if (oInfo != null)
                                {
                                    // The converter is invoked statically with two arguments, the
                                    // quote and the converted value, in that order.
                                    object[] args = new object[2];
                                    args[0] = entity;
                                    args[1] = newValue;

                                    oInfo.Invoke(null, args);
                                }


                            }
                        }
                        else
                        {
                            // The property setter is looked up on the quote's runtime type the
                            // first time and cached on the field definition; a null result means
                            // no setter is called.
                            if (field.PropertySetInfo == null)
                            {
                                field.PropertySetInfo = CalraVo.Services.Framework.Utilities.ObtainPropertySetMethod(entity.GetType(), field.PropertyName);
                                oInfo = field.PropertySetInfo;
                            }
                            else
                            {
                                oInfo = field.PropertySetInfo;
                            }

                            if (oInfo != null)
                            {
                                object[] args = new object[1];
                                args[0] = newValue;
                                oInfo.Invoke(entity, args);
                            }
                        }
                    } // changeList contains key
                }  // foreach field
            }  // fields
        } // method
        /// <summary>
        /// Processes the billing address. The billing address cannot be changed once the order has been created, but for a Quote
        /// it can be changed. 
        /// </summary>
        /// <param name="erpData"></param>
        /// <param name="oQuote"></param>
        private static void ProcessBillingAddress(ERPData erpData, MideRio.SOP.SOPQuote oQuote)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.ProcessBillingAddress";
            Logger.GetLogger().Debug(string.Format("{0}({1}, {2})", sMethod, erpData, oQuote));

            string[] cBillingAddress = null;
            string[] cDeliveryAddress = null;
            string sBillingAddress = string.Empty;
            string sDeliveryAddress = string.Empty;

            string sDeliveryName = string.Empty;
            string sContact = string.Empty;
            string sTelephone = string.Empty;
            string sFax = string.Empty;
            string sEmail = string.Empty;

            try
            {
                // Both addresses must be string arrays: the as cast turns any other value into
                // null, the foreach then throws, and the catch below rewraps it.
                cBillingAddress = erpData.GetObject("BillingAddress") as string[];
                cDeliveryAddress = erpData.GetObject("SOPDocDelAddress") as string[];

                // Each part is followed by a space, so the parts 1 High St and LS1 1AA join to "1
                // High St LS1 1AA "; the two addresses compare equal only with the same parts in
                // the same order.
                foreach (string sPart in cBillingAddress)
                {
                    sBillingAddress += sPart + " ";
                }
                foreach (string sPart in cDeliveryAddress)
                {
                    sDeliveryAddress += sPart + " ";
                }

                // Each delivery contact value stays empty unless its key is present in the
                // request.
                if (erpData.DataList.ContainsKey("DeliveryAddressPostalName"))
                {
                    sDeliveryName = erpData.GetString("DeliveryAddressPostalName");
                }

                if (erpData.DataList.ContainsKey("DeliveryAddressContact"))
                {
                    sContact = erpData.GetString("DeliveryAddressContact");
                }

                if (erpData.DataList.ContainsKey("DeliveryAddressTelephoneNumber"))
                {
                    sTelephone = erpData.GetString("DeliveryAddressTelephoneNumber");
                }

                if (erpData.DataList.ContainsKey("DeliveryAddressFaxNumber"))
                {
                    sFax = erpData.GetString("DeliveryAddressFaxNumber");
                }

                if (erpData.DataList.ContainsKey("DeliveryAddressEmailAddress"))
                {
                    sEmail = erpData.GetString("DeliveryAddressEmailAddress");
                }

                // Only the length of this concatenation is used: it is non-zero when any of the
                // five contact values is non-empty. The five values themselves are written to the
                // delivery address after the branch below, whichever branch runs, as empty strings
                // when absent.
                StringBuilder deliveryData = new StringBuilder(sDeliveryName);
                deliveryData.Append(sContact);
                deliveryData.Append(sTelephone);
                deliveryData.Append(sFax);
                deliveryData.Append(sEmail);

                // A separate delivery address is used when the delivery text differs from the
                // billing text and has at least one part, or when any contact value was sent;
                // identical addresses plus a delivery telephone number still take this branch. An
                // address-book entry is copied if one matches, otherwise the incoming lines are
                // mapped directly.
                if (((sDeliveryAddress != sBillingAddress) && (cDeliveryAddress != null) && (cDeliveryAddress.Length > 0)) || (deliveryData.Length > 0))
                {
                    oQuote.SOPDocDelAddress.UseInvoiceAddress = false;

                    //cDeliveryAddress[0] is address line 1, followed by the rest of the address and then the postCode
                    if (!ExistingDeliveryAddressToCopy(cDeliveryAddress, oQuote))
                    {
                        TakeDeliveryAddressFromCRM(cDeliveryAddress, oQuote);
                    }

                }
                else
                    oQuote.UseInvoiceAddress = true;


                //set the contact name to use on the delivery address.
                ((SOPDocDelAddress)oQuote.SOPDocDelAddress).PostalName = sDeliveryName;
                //set the delivery address contact name.
                oQuote.SOPDocDelAddress.Contact = sContact;
                //set the delivery address phone number.
                oQuote.SOPDocDelAddress.TelephoneNo = sTelephone;
                //set the delivery address fax.
                oQuote.SOPDocDelAddress.FaxNo = sFax;
                //set the delivery address email.
                oQuote.SOPDocDelAddress.EmailAddress = sEmail;

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));
            }
            catch (Exception ex)
            {
                // Any failure is logged and rethrown with the method name in the message and the
                // original as inner exception.
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                throw new Exception(sExceptionMessage, ex);
            }
        }
        /// <summary>
        /// Copies a matching address from the customer delivery address book to the quote delivery address.
        /// </summary>
        /// <param name="shippingAddress"></param>
        /// <param name="oQuote"></param>
        /// <returns>True if an address was copied.</returns>
        private static bool ExistingDeliveryAddressToCopy(string[] shippingAddress, MideRio.SOP.SOPQuote oQuote)
        {
            bool bAddressCopied = false;
            string postCode = string.Empty;

            // Without a recognisable post code in the incoming lines, no address-book search is
            // made and false is returned.
            postCode = GetPostCode(shippingAddress);

            if (!string.IsNullOrEmpty(postCode))
            {
                #region Check the Customer's Delivery Address Book
                // Find any delivery addresses in the Customer Delivery Address Book that matches the address from the CRM
                CustDeliveryAddresses deliveryAddresses = new CustDeliveryAddresses();

                // The address-book search is filtered by the extracted post code only.
                deliveryAddresses.Query.Filters.Add(new Filter("PostCode", postCode));
                deliveryAddresses.Find();
                if (!deliveryAddresses.IsEmpty)
                {
                    // check the address to see if it matches
                    bool bAddressMatch = false;
                    List<string> crmAddressList = new List<string>(shippingAddress);
                    foreach (CustDeliveryAddress deliveryAddress in deliveryAddresses)
                    {
                        bAddressMatch = true;
                        if (!string.IsNullOrEmpty(deliveryAddress.AddressLine1))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.AddressLine1);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.AddressLine2))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.AddressLine2);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.AddressLine3))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.AddressLine3);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.AddressLine4))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.AddressLine4);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.City))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.City);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.County))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.County);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.Country))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.Country);
                        }
                        if (!string.IsNullOrEmpty(deliveryAddress.PostCode))
                        {
                            bAddressMatch = bAddressMatch && crmAddressList.Contains(deliveryAddress.PostCode);
                        }

                        // The first matching entry is copied, all eight address fields including
                        // empty ones, and the search stops.
                        if (bAddressMatch)
                        {
                            // Copy the details to the Quote Delivery Address
                            oQuote.SOPDocDelAddress.AddressLine1 = deliveryAddress.AddressLine1;
                            oQuote.SOPDocDelAddress.AddressLine2 = deliveryAddress.AddressLine2;
                            oQuote.SOPDocDelAddress.AddressLine3 = deliveryAddress.AddressLine3;
                            oQuote.SOPDocDelAddress.AddressLine4 = deliveryAddress.AddressLine4;
                            oQuote.SOPDocDelAddress.City = deliveryAddress.City;
                            oQuote.SOPDocDelAddress.County = deliveryAddress.County;
                            oQuote.SOPDocDelAddress.PostCode = deliveryAddress.PostCode;
                            oQuote.SOPDocDelAddress.Country = deliveryAddress.Country;

                            bAddressCopied = true;

                            break;
                        }
                    }
                }
                #endregion
            }

            return bAddressCopied;
        }
        /// <summary>
        /// Sets the quote delivery address from the address lines passed in.
        /// </summary>
        /// <param name="shippingAddress"></param>
        /// <param name="oQuote"></param>
        private static void TakeDeliveryAddressFromCRM(string[] shippingAddress, MideRio.SOP.SOPQuote oQuote)
        {
            oQuote.SOPDocDelAddress.AddressLine1 = (shippingAddress.Length > 0 && !IsPostCode(shippingAddress[0])) ? shippingAddress[0] : string.Empty;
            oQuote.SOPDocDelAddress.AddressLine2 = (shippingAddress.Length > 1 && !IsPostCode(shippingAddress[1])) ? shippingAddress[1] : string.Empty;
            oQuote.SOPDocDelAddress.AddressLine3 = (shippingAddress.Length > 2 && !IsPostCode(shippingAddress[2])) ? shippingAddress[2] : string.Empty;
            oQuote.SOPDocDelAddress.AddressLine4 = (shippingAddress.Length > 3 && !IsPostCode(shippingAddress[3])) ? shippingAddress[3] : string.Empty;
            oQuote.SOPDocDelAddress.City = (shippingAddress.Length > 4 && !IsPostCode(shippingAddress[4])) ? GetFirstXCharacters(shippingAddress[4], 60) : string.Empty;
            oQuote.SOPDocDelAddress.County = (shippingAddress.Length > 5 && !IsPostCode(shippingAddress[5])) ? GetFirstXCharacters(shippingAddress[5], 60) : string.Empty;
            oQuote.SOPDocDelAddress.Country = (shippingAddress.Length > 6 && !IsPostCode(shippingAddress[6])) ? GetFirstXCharacters(shippingAddress[6], 60) : string.Empty;
            oQuote.SOPDocDelAddress.PostCode = GetPostCode(shippingAddress);
        }

        /// <summary>
        /// Returns the text unchanged when it fits the limit, otherwise its first 60 characters;
        /// every caller here passes 60, so a 75-character city keeps its first 60. A null string
        /// throws NullReferenceException.
        /// </summary>
        private static string GetFirstXCharacters(string x, int characters)
        {
            if (x.Length <= characters)
            {
                return x;
            }

            return x.Substring(0, 60);
        }
        /// <summary>
        /// Tries to find the post code in the delivery address
        /// </summary>
        /// <param name="shippingAddress"></param>
        private static string GetPostCode(string[] shippingAddress)
        {
            int elementFound = 0;
            bool bFound = false;
            string postCode = string.Empty;
            // Elements are trimmed only for the test; the first one that matches is taken and
            // later matches are ignored. A null element throws NullReferenceException from Trim.
            for (int index = 0; index < shippingAddress.Length; index++)
            {
                string element = shippingAddress[index].Trim();
                if (IsPostCode(element))
                {
                    bFound = true;
                    elementFound = index;
                    break;
                }
            }
            if (bFound)
            {
                // The chosen element is cut to its first 10 characters and then trimmed; when
                // nothing matched, an empty string is returned.
                postCode = shippingAddress[elementFound];
                if (postCode.Length > 10)
                {
                    postCode = postCode.Substring(0, 10);
                }
            }
            return postCode.Trim();
        }

        /// <summary>
        /// Regex.IsMatch is unanchored, so a match anywhere in the text counts: both LS1 1AA and
        /// Unit 4, LS1 1AA return true. IgnoreCase lets ls1 1aa match, while LS11AA, lacking the
        /// space, does not. A null argument throws ArgumentNullException.
        /// </summary>
        private static bool IsPostCode(string element)
        {
            // Validate the postcode is valid for any of the 8 UK varaints. This Regex pattern has been taken from RFC 4991:
            // http://tools.ietf.org/html/rfc4991#section-2
            return Regex.IsMatch(element, POSTCODE_REGEX_PATTERN, RegexOptions.IgnoreCase);
        }


        /// <summary>
        /// Checks the specified line item information to see whether the line is a comment, free text, or standard stock line.
        /// </summary>
        /// <param name="_defaultWarehouse"></param>
        /// <param name="orderQuoteType"></param>
        /// <param name="overrideFulfilmentMethod"></param>
        /// <param name="bIsOrder"></param>
        private static List<SOPOrderReturnLine> ProcessLineItems(MideRio.SOP.SOPQuote oQuote, Dictionary<string, object> data, string _defaultWarehouse, string orderQuoteType, bool overrideFulfilmentMethod, bool bIsOrder, Customer oCustomer, FinancialCurrency currency)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.ProcessLineItems";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, data));

            Object oData = null;
            SOPOrderReturnLine addedLine = null;

            try
            {
                // The list is built here and returned sorted, so CreateOrderQuote posts lines in
                // print-sequence order.
                List<SOPOrderReturnLine> lines = new List<SOPOrderReturnLine>();

                List<DataChange> orderQuoteLinesRoot = null;

                // The line source is chosen by key: orderitems for an order when present,
                // otherwise quoteitems, so an order request carrying only quoteitems still finds
                // that list here.
                if (bIsOrder && data.ContainsKey("orderitems"))
                {
                    orderQuoteLinesRoot = data["orderitems"] as List<DataChange>;
                }
                else if (data.ContainsKey("quoteitems"))
                {
                    orderQuoteLinesRoot = data["quoteitems"] as List<DataChange>;
                }

                // A missing or empty line list is only logged as a warning; the quote is still
                // saved and then posted or converted without lines.
                if (orderQuoteLinesRoot == null || (orderQuoteLinesRoot.Count < 1))
                {
                    Logger.GetLogger().Warn("No lines items were specified for the Quote/Order.");
                    return lines;
                }

                //The elements in the list are the OrderLines collections!
                List<DataChange> orderQuoteLines = null;

                // Only the first element of the root list is read; its ChangeList holds the real
                // line list under orderitems for an order and quoteitems for a quote, and any
                // further root elements are ignored.
                if (bIsOrder)
                {
                    orderQuoteLines = orderQuoteLinesRoot[0].ChangeList["orderitems"] as List<DataChange>;
                }
                else
                {
                    orderQuoteLines = orderQuoteLinesRoot[0].ChangeList["quoteitems"] as List<DataChange>;
                }

                // A missing or mistyped inner list is an error, rethrown by the catch below to
                // CreateOrderQuote.
                if (orderQuoteLines == null)
                {
                    string message = string.Format("The specified line items list has no entries.");
                    Logger.Error(message);
                    throw new Exception(message);
                }

                foreach (DataChange orderQuoteLine in orderQuoteLines)
                {
                    addedLine = null;
                    // LineType must hold a boxed LineTypeEnum; a string such as Stock or a plain
                    // integer fails the is test and aborts the whole request.
                    oData = Utilities.GetNamedValue("LineType", orderQuoteLine.ChangeList);

                    if (oData == null)
                    {
                        throw new Exception(string.Format("{0}: No value was specified for line item type.", sMethod));
                    }

                    if (!(oData is LineTypeEnum))
                    {
                        throw new Exception(string.Format("{0}: The value specified for line item type was invalid \"{1}\".", sMethod, oData));
                    }

                    LineTypeEnum lineType;
                    lineType = (LineTypeEnum)oData;
                    // Comment, free-text and stock lines go to their builders, each of which adds
                    // the new line to oQuote.Lines before filling it; Charge lines produce
                    // nothing, and any other enum value throws.
                    switch (lineType)
                    {
                        
                        case LineTypeEnum.Comment:
                            addedLine = ProcessCommentLine(oQuote, orderQuoteLine);
                            break;
                        case LineTypeEnum.FreeText:
                            addedLine = ProcessFreeTextItemLine(oQuote, orderQuoteLine, oCustomer);
                            break;
                        case LineTypeEnum.Stock:
                            addedLine = ProcessStandardItemLine(oQuote, orderQuoteLine, _defaultWarehouse, orderQuoteType, overrideFulfilmentMethod, oCustomer, currency);
                            break;
                        case LineTypeEnum.Charge:
                            break;
                        default: throw new Exception("Stock item line has no stock item type specified.");


                    }

                    if (addedLine != null)
                    {
                        lines.Add(addedLine);
                    }
                }
                //Sort the elements of the collection accordind to the print seq no passed in.
                lines.Sort(delegate(SOPOrderReturnLine line1, SOPOrderReturnLine line2)
                {
                    return line1.PrintSequenceNumber.CompareTo(line2.PrintSequenceNumber);
                });

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));
                return lines;
            }
            catch (Exception ex)
            {
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                // throw; keeps the original exception type, which CreateOrderQuote needs in order
                // to recognise AlteredTaxRateException and NoWarehouseInfoForStockItemException.
                throw;
            }
        }


        /// <summary>
        /// Processes a standard stock line for a Quote/Order
        /// </summary>
        /// <param name="oOrderQuoteLine"></param>
        /// <param name="_defaultWarehouse"></param>
        /// <param name="orderQuoteType"></param>
        /// <param name="overrideFulfilmentMethod"></param>
        private static SOPStandardItemLine ProcessStandardItemLine(MideRio.SOP.SOPQuote oQuote, DataChange oOrderQuoteLine, string _defaultWarehouse, string orderQuoteType, bool overrideFulfilmentMethod, Customer customer, FinancialCurrency currency)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.ProcessStandardItemLine";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, oOrderQuoteLine));

            SOPStandardItemLine oLine;

            try
            {
                oLine = new SOPStandardItemLine();
                // The line joins the quote's collection and points back to the quote before any
                // field is set; a failure in the setters below leaves it in that collection.
                oQuote.Lines.Add(oLine);
                oLine.SOPOrderReturn = oQuote;

                //Set fields of SOPStandardItemLine
                oLine = SetStandardItemLineInformation(oLine, oOrderQuoteLine, _defaultWarehouse, orderQuoteType, overrideFulfilmentMethod, customer, currency);
                // Setter order matters: stock item, units, price and warehouse first, then
                // LineDescription and nominal codes, then the common values. Because
                // SetCommonLineItemInformation runs last, a Description entry replaces a
                // LineDescription entry on stock lines.
                oLine = (SOPStandardItemLine)SetFreeTextAndStandardLineItemValues(oLine, oOrderQuoteLine, customer);
                oLine = (SOPStandardItemLine)SetCommonLineItemInformation(oLine, oOrderQuoteLine);

                // The incoming TaxRate must equal the rate of the tax code chosen for the line;
                // when absent it defaults to that rate and the check passes. For example, a
                // TaxRate of 20 against a code whose rate is 17.5 throws AlteredTaxRateException,
                // which CreateOrderQuote reports as an Error result.
                decimal lineTaxRate = new decimal(0);
                object tempTaxRate = Utilities.GetNamedValue("TaxRate", oOrderQuoteLine.ChangeList);
                if (tempTaxRate != null)
                {
                    lineTaxRate = Convert.ToDecimal(tempTaxRate);
                }
                else
                {
                    lineTaxRate = oLine.TaxCode.Rate;
                }
                decimal actualTaxRate = oLine.TaxCode.Rate;
                if (actualTaxRate != lineTaxRate)
                {
                    throw new CalraVo.Services.Framework.Exceptions.AlteredTaxRateException("Tax rate was altered.");
                }

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));

                return oLine;
            }
            catch (Exception ex)
            {
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                throw;
            }
        }

        /// <summary>
        /// Processes a free text line for a Quote/Order
        /// </summary>
        /// <param name="oOrderQuoteLine"></param>
        private static SOPFreeTextLine ProcessFreeTextItemLine(MideRio.SOP.SOPQuote oQuote, DataChange oOrderQuoteLine, Customer oCustomer)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.ProcessLineItemFreeText";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, oOrderQuoteLine));

            SOPFreeTextLine oLine = null;
            SOPLedger oSOPLedger = null;
            SOPSetting oSettings = null;


            try
            {
                oLine = new SOPFreeTextLine();
                oQuote.Lines.Add(oLine);
                oLine.SOPOrderReturn = oQuote;

                //Set fields of SOPFreeTextLine.
                oLine = (SOPFreeTextLine)SetCommonLineItemInformation(oLine, oOrderQuoteLine);

                // Here the common values are set first, so on free-text lines a LineDescription
                // entry replaces Description, the reverse of stock lines.
                oLine = (SOPFreeTextLine)SetFreeTextAndStandardLineItemValues(oLine, oOrderQuoteLine, oCustomer);

                oSOPLedger = SOPLedgerFactory.Factory.Fetch();
                oSettings = oSOPLedger.Setting;

                // The confirmation intent comes from the ledger's default for free-text lines;
                // RunPickingListReport also consults that setting.
                oLine.ConfirmationIntentType = oSettings.DefaultFreeTextConfirmIntent;

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));

                return oLine;
            }
            catch (Exception ex)
            {
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                // Errors are rethrown as a plain Exception carrying only the message, so the
                // original type and stack are not passed on.
                throw new Exception(sExceptionMessage);
            }
            finally
            {
                // The settings object and the ledger are disposed on every exit, settings first.
                if (oSettings != null)
                {
                    oSettings.Dispose();
                    oSettings = null;
                }
                if (oSOPLedger != null)
                {
                    oSOPLedger.Dispose();
                    oSOPLedger = null;
                }
            }
        }

        /// <summary>
        /// Processes a comment line for a Quote/Order
        /// </summary>
        /// <param name="oOrderQuoteLine"></param>
        private static SOPCommentLine ProcessCommentLine(MideRio.SOP.SOPQuote oQuote, DataChange oOrderQuoteLine)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.ProcessLineItemComment";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, oOrderQuoteLine));

            SOPCommentLine oLine = null;

            try
            {
                oLine = new SOPCommentLine();
                oQuote.Lines.Add(oLine);
                oLine.SOPOrderReturn = oQuote;

                // Comment lines take only the common values: print sequence, description and
                // customer-document visibility.
                oLine = (SOPCommentLine)SetCommonLineItemInformation(oLine, oOrderQuoteLine);

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));

                return oLine;
            }
            catch (Exception ex)
            {
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                throw new Exception(sExceptionMessage);
            }
        }

        /// <summary>
        /// Sets common fields on SOPStandardItemLine, SOPFreeTextLine, and SOPCommentLine
        /// </summary>
        /// <param name="oLine"></param>
        private static SOPOrderReturnLine SetCommonLineItemInformation(SOPOrderReturnLine oLine, DataChange oOrderQuoteLine)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.SetCommonLineItemInformation";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, oOrderQuoteLine));

            Object oData = null;

            try
            {
                //Set the print sequence no, which will be used to sort the lines in the Order.
                oData = Utilities.GetNamedValue("PrintSequenceNumber", oOrderQuoteLine.ChangeList);
                if (oData != null)
                {
                    // Convert.ToInt16 bounds the sequence number to the Int16 range; larger values
                    // throw and are rewrapped below.
                    oLine.PrintSequenceNumber = Convert.ToInt16(oData);
                }

                //Set the line description, replacing \n with \r\n, so that it's displayed on new lines for the Order when loaded in screens, order confirmation etc.
                oData = Utilities.GetNamedValue("Description", oOrderQuoteLine.ChangeList);
                if (oData != null)
                {
                    oLine.ItemDescription = oData.ToString().Replace("\n", "\r\n");
                }

                //Seting HideDetails
                oData = Utilities.GetNamedValue("ShowOnCustomerDocs", oOrderQuoteLine.ChangeList);
                if (oData != null)
                {
                    // Convert.ToBoolean accepts a bool or text such as True or false; other text
                    // throws FormatException.
                    oLine.ShowOnCustomerDocs = Convert.ToBoolean(oData);
                }

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));

                return oLine;
            }
            catch (Exception ex)
            {
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                throw new Exception(sExceptionMessage);
            }
        }

        /// <summary>
        /// Sets the free text and standard properties on SOPStandardItemline and SOPFreeTextLine.
        /// </summary>
        /// <param name="oLine"></param>
        /// <param name="oOrderQuoteLine"></param>
        private static SOPOrderReturnLine SetFreeTextAndStandardLineItemValues(SOPOrderReturnLine oLine, DataChange oOrderQuoteLine, Customer oCustomer)
        {
            string sMethod = "CalraVo.Services.DataObjects.OrderQuoteUtilities.SetFreeTextAndStandardLineItemValues";
            Logger.GetLogger().Debug(string.Format("{0}({1})", sMethod, oOrderQuoteLine));

            Object oData = null;
            SOPLedger oSOPLedger = null;
            SOPSetting oSOPSetting = null;

            try
            {
                oData = CalraVo.Services.Framework.Utilities.GetNamedValue("LineDescription", oOrderQuoteLine.ChangeList);
                // LineDescription is applied to every line type passed in; the free-text pricing
                // below runs only when the line's type is FreeText.
                if (oData != null)
                {
                    oLine.ItemDescription = oData.ToString();
                }

                if (oLine.LineType == LineTypeEnum.FreeText)
                {
                    // Price and discount are flagged as manually set before any values are
                    // written.
                    oLine.UnitSellPriceOverridden = true;
                    oLine.UnitSellingPriceOverriden = true;

                    oLine.UnitDiscountOverridden = true;
                    oLine.DiscountPercentSpecified = false;

                    decimal originalUnitPrice = new decimal(0);
                    decimal discountedUnitPrice = new decimal(0);
                    decimal discountValue = new decimal(0);

                    oData = CalraVo.Services.Framework.Utilities.GetNamedValue("UnitSellingPrice", oOrderQuoteLine.ChangeList);
                    if(oData != null)
                    {
                        originalUnitPrice = Convert.ToDecimal(oData);
                    }

                    oData = CalraVo.Services.Framework.Utilities.GetNamedValue("DiscountedUnitPrice", oOrderQuoteLine.ChangeList);
                    if (oData != null)
                    {
                        discountedUnitPrice = Convert.ToDecimal(oData);
                    }

                    // The discount is the gap between the two incoming prices, zero when they are
                    // equal. Example: UnitSellingPrice 10 and DiscountedUnitPrice 8 give a
                    // discount of 2, so UnitDiscountValue becomes 2 and the selling price stays
                    // 10.
                    if (discountedUnitPrice != originalUnitPrice)
                    {
                        discountValue = originalUnitPrice - discountedUnitPrice;
                    }

                    Application.AllowableWarnings.Add(oLine, typeof(Ex20320Exception));

                    // A discount value is written only when the original price is non-zero and the
                    // gap is not negative, with Ex20320Exception allowed as a warning around the
                    // assignment.
                    if (originalUnitPrice != new decimal(0) && discountValue >= new decimal(0))
                    {
                        oLine.UnitDiscountValue = discountValue;
                    }

                    Application.AllowableWarnings.Delete(oLine, typeof(Ex20320Exception));

                    Application.AllowableWarnings.Add(oLine, typeof(Ex20319Exception));

                    // A negative gap means the discounted price is higher or the original price
                    // was missing, and then the discounted price becomes the selling price:
                    // original 0 and discounted 5 give a selling price of 5 and no discount value.
                    if (discountValue < 0)
                    {
                        oLine.UnitSellingPrice = discountedUnitPrice;
                    }
                    else
                    {
                        oLine.UnitSellingPrice = originalUnitPrice;
                    }


                    Application.AllowableWarnings.Delete(oLine, typeof(Ex20319Exception));

                    oData = CalraVo.Services.Framework.Utilities.GetNamedValue("LineQuantity", oOrderQuoteLine.ChangeList);
                    if (oData != null)
                    {
                        // Quantity is set only when sent, with the three stock and price warning
                        // types allowed on the line while it is assigned.
                        Application.AllowableWarnings.Add(oLine, typeof(StockItemHoldingInsufficientException));
                        Application.AllowableWarnings.Add(oLine, typeof(StockItemHoldingBelowReorderLevelException));
                        Application.AllowableWarnings.Add(oLine, typeof(PriceAndDiscountHaveManualValuesException));

                        decimal lineQuantity = Convert.ToDecimal(oData);
                        //multiple of stock unit is 1, so just set the line quantity.
                        ((SOPFreeTextLine)oLine).LineQuantity = 2;
                        ((SOPFreeTextLine)oLine).LineQuantity = lineQuantity;

                        // The discount value is assigned again after the quantity, under the same
                        // condition as before.
                        if (originalUnitPrice != new decimal(0) && discountValue >= new decimal(0))
                        {
                            oLine.UnitDiscountValue = discountValue;
                        }

                        Application.AllowableWarnings.Delete(oLine, typeof(StockItemHoldingInsufficientException));
                        Application.AllowableWarnings.Delete(oLine, typeof(StockItemHoldingBelowReorderLevelException));
                        Application.AllowableWarnings.Delete(oLine, typeof(PriceAndDiscountHaveManualValuesException));
                    }


                }

                // Nominal coding applies to stock and free-text lines alike: the customer's
                // default nominal account is used when RevenueNominalAcctSameAs is false, and its
                // department and cost centre when UseSameCCDeptAsCustomer is true.
                oSOPLedger = SOPLedgerFactory.Factory.Fetch();
                oSOPSetting = oSOPLedger.Setting;

                //Set the Nominal Account and C and C for the line
                //set nominal account and CC/Dept if they are set to use the customer defaults.
                if (!oSOPSetting.RevenueNominalAcctSameAs)
                {
                    oLine.NominalAccountRef = oCustomer.DefaultNominalAccountNumber;
                }
                if (oSOPSetting.UseSameCCDeptAsCustomer)
                {
                    oLine.NominalDepartment = oCustomer.DefaultNominalDepartment;
                    oLine.NominalCostCentre = oCustomer.DefaultNominalCostCentre;
                }

                Logger.GetLogger().Debug(string.Format("{0} complete.", sMethod));

                return oLine;
            }
            catch (Exception ex)
            {
                string sExceptionMessage = string.Format("Exception in {0}: {1}", sMethod, ex.Message);
                Logger.Error(sExceptionMessage);
                throw new Exception(sExceptionMessage);
            }
            finally
            {
                // The ledger and its settings object are disposed on every exit.
                if (oSOPLedger != null)
                {
                    oSOPLedger.Dispose();
                }
                if (oSOPSetting != null)
                {
                    oSOPSetting.Dispose();
                }
            }
        }

        /// <summary>
        /// Sets the standard stock item line properties on SOPStandardItemLine.
        /// </summary>
        /// <param name="oLine"></param>
        /// <param name="oOrderQuoteLine"></param>
        /// <param name="_defaultWarehouse"></param>
        /// <param name="orderQuoteType"></param>
        /// <param name="overrideFulfilmentMethod"></param>
        private static SOPStandardItemLine SetStandardItemLineInformation(SOPStandardItemLine oLine, DataChange oOrderQuoteLine, string _defaultWarehouse, string orderQuoteType, bool overrideFulfilmentMethod, Customer customer, FinancialCurrency currency)
        {
            bool warehouseNotSpecified = false;

            object oData = null;

            string unitOfMeasure = null;

            object oStockItemPrimaryKey = null;
            string warehouse = null;
            StockItems oStockItems = null;
            MideRio.Stock.StockItem oStockItem = null;
            long? stockItemID = null;
            Warehouses oWarehouses = null;
            MideRio.Stock.Warehouse oWarehouse = null;
            WarehouseItems oWarehouseItems = null;
            WarehouseItem oWarehouseItem = null;

            #region Logging
            Logger.GetLogger().Debug(string.Format("({0})", oOrderQuoteLine));
            #endregion

            try
            {
                #region Stock Item
                #region Check stock item exists
                // StockItemPrimaryKey is read with the indexer and must convert to a 64-bit id; an
                // unknown id throws with that id in the message.
                oStockItemPrimaryKey = oOrderQuoteLine.ChangeList["StockItemPrimaryKey"];
                if (oStockItemPrimaryKey == null)
                {
                    throw new Exception(string.Format("Stock item code was not specified."));

                }
                stockItemID = Convert.ToInt64(oStockItemPrimaryKey);

                oStockItems = new StockItems();
                oStockItems.Query.Filters.Clear();
                oStockItems.Query.Filters.Add(new Filter("Item", stockItemID));
                oStockItems.Find();
                if (oStockItems.IsEmpty)
                {
                    throw new Exception(string.Format("Stock item code {0} does not exist.", stockItemID));
                }
                oStockItem = oStockItems.First;
                #endregion

                #region Check if stock item can be ordered via CRM
                // Items sold from a single batch are rejected on this path.
                if (oStockItem.SaleFromSingleBatch)
                {
                    throw new Exception(string.Format("Stock Item {0} is used for single batch sales therefore can not be sold via CRM", oStockItem.Code));
                }
                #endregion

                #region Check if serial check succeeds
                if (oStockItem.TraceableType == TraceableTypeEnum.Serial)
                {
                    // For serial-tracked items the check uses the quantity as sent in the request,
                    // before any unit conversion.
                    oData = oOrderQuoteLine.ChangeList["LineQuantity"];
                    if (oData != null)
                    {
                        decimal lineQuantity = Convert.ToDecimal(oData);
                        // Only whole quantities pass for serial-numbered items. For example, 3.0
                        // passes, while 2.5 fails because it converts to 2.
                        if (lineQuantity != Convert.ToInt64(lineQuantity))
                        {
                            throw new Exception(string.Format("Stock Item {0} is serial numbered therefore must be sold in whole units.\nYou have attemped to sell {1} of a whole item.", oStockItem.Code, lineQuantity));
                        }
                    }
                }
                #endregion 

                oLine.Item = oStockItem;
                #endregion

                #region UOM Trading
                //Setting UOM Trading
                unitOfMeasure = CalraVo.Services.Framework.Utilities.GetNamedValue("SellingPriceUnit", oOrderQuoteLine.ChangeList).ToString();

                #region Check TradingUnit - unitOfMeasure - exists
                // The selling unit must be given and must exist for this item: the query filters
                // on both the item key and the unit key.
                if (string.IsNullOrEmpty(unitOfMeasure))
                {
                    throw new Exception(string.Format("Unit of measure must be specified."));
                }

                StockItemUnits sellingPriceUnitCollection = new StockItemUnits();
                sellingPriceUnitCollection.Query.Filters.Add(new Filter("ItemDbKey", oLine.Item.PrimaryKey));
                sellingPriceUnitCollection.Query.Filters.Add(new Filter("UnitDbKey", unitOfMeasure));
                sellingPriceUnitCollection.Find();

                if (sellingPriceUnitCollection.IsEmpty)
                {
                    throw new Exception(string.Format("No StockItemUnit with the specified ID exists."));
                }

                StockItemUnit sellingPriceUnit = sellingPriceUnitCollection.First;
                #endregion

                // The pricing unit is always the item's base stock unit, while the selling unit is
                // the one requested; each unit's MultipleOfBaseUnit is copied to the line.
                StockItemUnit baseUnitOfMeasure = oLine.Item.StockUnitOfMeasure.StockItemUnit;
                StockItemUnit pricingUnit = baseUnitOfMeasure;

                oLine.PricingStockItem = oStockItem;
                oLine.PricingUnit = pricingUnit;
                oLine.PricingUnitMultiple = pricingUnit.MultipleOfBaseUnit;

                oLine.SellingUnit = sellingPriceUnit;
                oLine.SellingUnitMultiple = sellingPriceUnit.MultipleOfBaseUnit;

                oLine.StockUnitMultiple = baseUnitOfMeasure.MultipleOfBaseUnit;

                object data = CalraVo.Services.Framework.Utilities.GetNamedValue("LineQuantity", oOrderQuoteLine.ChangeList);

                // A missing LineQuantity aborts the line.
                if (data == null)
                {
                    throw new Exception("No quantity specified for line.");
                }

                //Compute the quantity
                decimal actualQuantity = new UOMConverterUtility().GetUOMLineQuantity(oStockItem, sellingPriceUnitCollection.First, Convert.ToDecimal(data));

                // The requested quantity, given in the selling unit, is converted by
                // UOMConverterUtility before it is set, and the stock and price warning types are
                // allowed only while LineQuantity is assigned.
                Application.AllowableWarnings.Add(oLine, typeof(StockItemHoldingInsufficientException));
                Application.AllowableWarnings.Add(oLine, typeof(StockItemHoldingBelowReorderLevelException));
                Application.AllowableWarnings.Add(oLine, typeof(PriceAndDiscountHaveManualValuesException));

                oLine.LineQuantity = actualQuantity;

                Application.AllowableWarnings.Delete(oLine, typeof(StockItemHoldingInsufficientException));
                Application.AllowableWarnings.Delete(oLine, typeof(StockItemHoldingBelowReorderLevelException));
                Application.AllowableWarnings.Delete(oLine, typeof(PriceAndDiscountHaveManualValuesException));

                oLine.UnitSellPriceOverridden = true;
                oLine.UnitSellingPriceOverriden = true;

                oLine.UnitDiscountOverridden = true;
                oLine.DiscountPercentSpecified = false;

                //Use the price picker to determine the pricing of this line.
                BestPricePicker oPricePicker = new BestPricePicker();

                // A sales exchange rate is computed from the request currency using the customer
                // account's exchange-rate type, and it feeds the price picker.
                CurrencyCoordinator currencyCoordinator = CurrencyCoordinatorFactory.Factory.CreateNew();
                currencyCoordinator.CurrencyTransactionType = CurrencyTransactionTypeEnum.Sales;
                currencyCoordinator.UserExchangeRateType = customer.CustomerAccount.ExchangeRateType;
                currencyCoordinator.CurrencyFrom = currency;
                CurrencyExchangeRate currencyInfo = currencyCoordinator.CalculateCurrencyRates();
                
                // The picker prices the converted quantity in the base unit, with the requested
                // unit's multiple as the trading multiple.
                oPricePicker.Customer = customer;
                oPricePicker.ExchangeRate = currencyInfo.ExchangeRate;
                oPricePicker.StockItem = oStockItem;
                oPricePicker.Quantity = actualQuantity;
                oPricePicker.PricingUnit = pricingUnit;
                oPricePicker.PricingUnitMultiple = pricingUnit.MultipleOfBaseUnit;
                oPricePicker.StockUnitMultiple = baseUnitOfMeasure.MultipleOfBaseUnit;
                oPricePicker.TradingUnitMultiple = sellingPriceUnit.MultipleOfBaseUnit;
                oPricePicker.TradingCurrency = currency;
                
                PriceProfile oProfile = oPricePicker.Evaluate();

                //Use the item's tax code as the defaul tax code.
                if (customer.UseTaxCodeAsDefault)
                {
                    // With the customer's UseTaxCodeAsDefault flag the customer's default tax code
                    // applies, otherwise the stock item's own; ProcessStandardItemLine then
                    // compares the incoming TaxRate with this code's rate.
                    oLine.TaxCode = oPricePicker.Customer.DefaultTaxCode;
                }
                else
                {
                    oLine.TaxCode = oPricePicker.StockItem.TaxCode;
                }

                //First check whether the alter layout option (do not reprice) was used.
                bool bDoNotReprice = Convert.ToBoolean(Utilities.GetNamedValue("DoNotReprice", oOrderQuoteLine.ChangeList));
                // The line price comes from the request, not from the picker's price. DoNotReprice
                // counts as false when absent, since Convert.ToBoolean of null is false; when
                // true, DiscountedUnitPrice is used and the profile's discounts are zeroed.
                // Example: UnitSellingPrice 10, DiscountedUnitPrice 8 and DoNotReprice true give a
                // price of 8 with no discount; without the flag the price is 10 with the picker's
                // discount.
                decimal unitPrice = Convert.ToDecimal(Utilities.GetNamedValue("UnitSellingPrice", oOrderQuoteLine.ChangeList).ToString());
                if (bDoNotReprice)
                {
                    unitPrice= Convert.ToDecimal(Utilities.GetNamedValue("DiscountedUnitPrice", oOrderQuoteLine.ChangeList).ToString());
                    
                    //No need for reprice so reset the profile to have 0 for both the percent and value.
                    oProfile.Price = unitPrice;
                    oProfile.DiscountPercent = new decimal(0);
                    oProfile.DiscountValue = new decimal(0);
                }

                Application.AllowableWarnings.Add(oLine, typeof(Ex20319Exception));
                Application.AllowableWarnings.Add(oLine, typeof(Ex20320Exception));

                //Set discount values generated from the price picker - ro within app.
                if (oProfile.DiscountPercent != new decimal(0))
                {
                    oLine.UnitDiscountPercent = oProfile.DiscountPercent;
                }
                else
                {
                    oLine.UnitDiscountValue = oProfile.DiscountValue;
                }

                //Set unit selling price after the discount - if any were set.
                oLine.UnitSellingPrice = unitPrice;

                Application.AllowableWarnings.Delete(oLine, typeof(Ex20320Exception));
                Application.AllowableWarnings.Delete(oLine, typeof(Ex20319Exception));
                #endregion

                #region Warehouse
                // The line's ERPLocation overrides the header warehouse. A quotation line with
                // neither keeps no warehouse item; an order line with neither throws
                // ArgumentNullException. A non-string ERPLocation value throws
                // InvalidCastException at the cast.
                warehouse = (string)CalraVo.Services.Framework.Utilities.GetNamedValue("ERPLocation", oOrderQuoteLine.ChangeList);

                if (string.IsNullOrEmpty(warehouse) && orderQuoteType == OrderQuoteUtilities.ORDERQUOTE_TYPE_QUOTATION)
                {
                    if (string.IsNullOrEmpty(_defaultWarehouse))
                    {
                        warehouseNotSpecified = true;
                    }
                    else
                    {
                        warehouse = _defaultWarehouse;
                    }
                }
                else if (string.IsNullOrEmpty(warehouse) && orderQuoteType == OrderQuoteUtilities.ORDERQUOTE_TYPE_ORDER)
                {
                    if (string.IsNullOrEmpty(_defaultWarehouse))
                    {
                        throw new ArgumentNullException("Warehouse", "Warehouse must be specified");
                    }
                    warehouse = _defaultWarehouse;
                }

                if (!warehouseNotSpecified)
                {
                    // The named warehouse must exist, and a warehouse item must link it to this
                    // stock item; without one NoWarehouseInfoForStockItemException is thrown,
                    // which reaches CreateOrderQuote unchanged and becomes an Error result.
                    oWarehouses = new Warehouses();
                    oWarehouses.Query.Filters.Add(new Filter("Warehouse", (DbKey)warehouse));
                    oWarehouses.Find();
                    if (oWarehouses.IsEmpty)
                    {
                        throw new Exception(string.Format("Warehouse {0} specified does not exist.", warehouse));
                    }

                    oWarehouse = oWarehouses.First;


                    oWarehouseItems = new WarehouseItems();
                    oWarehouseItems.Query.Filters.Add(new Filter("Item", oStockItem));
                    if (oWarehouse != null)
                    {
                        oWarehouseItems.Query.Filters.Add(new Filter("Warehouse", oWarehouse));
                    }
                    oWarehouseItems.Find();

                    oWarehouseItem = oWarehouseItems.First;
                    if (oWarehouseItem != null)
                    {
                        oLine.WarehouseItem = oWarehouseItem;
                    }
                    else
                    {
                        throw new NoWarehouseInfoForStockItemException(string.Format("No warehouse item information available for\nstock item {0} and warehouse {1}.", oStockItem.Code, oWarehouse.Name));
                    }
                }
                #endregion
            }

            catch (Exception ex)
            {
                string exceptionMessage = string.Format("Exception: {0}", ex.Message);
                Logger.GetLogger().Error(exceptionMessage);
                // throw; preserves the exception type, which matters for
                // NoWarehouseInfoForStockItemException on its way up.
                throw;
            }
            finally
            {
                if (oWarehouseItems != null)
                {
                    oWarehouseItems.Dispose();
                }
                if (oWarehouseItem != null)
                {
                    oWarehouseItem.Dispose();
                }
                if (oStockItems != null)
                {
                    oStockItems.Dispose();
                }
                if (oStockItem != null)
                {
                    oStockItem.Dispose();
                }
            }

            // Reached only on success, since the catch rethrows.
            Logger.GetLogger().Debug(string.Format("Complete."));

            return oLine;
        }


        /// <summary>
        /// Reports on Picking Lists.
        /// 
        /// Called from CreateOrder.
        /// </summary>
        /// <param name="oOrder"></param>
        private static string RunPickingListReport(MideRio.SOP.SOPOrder oOrder)
        {
            // This check and the report and coordinator setup below run outside the try block, so
            // their exceptions go to the caller.
            if (oOrder == null)
            {
                throw new ArgumentNullException("oOrder");
            }

            string sMessage = string.Empty;

            SageReport sageReport = new SageReport();
            // The report uses the SOP picking-list layout and is sent to both the report file and
            // the spooler.
            sageReport.FileName = "SOP\\Picking List.srt";
            sageReport.OutputMode = OutputModeEnum.ReportFileAndSpooler;

            SOPPrintPickingListCoordinator coordinator = new SOPPrintPickingListCoordinator();

            try
            {
                // The coordinator's criteria are cleared and then bounded to this one order
                // number, so only its picking-list items are gathered.
                coordinator.ClearCriteria();

                coordinator.OrderNumberFrom = oOrder.DocumentNo;
                coordinator.OrderNumberTo = oOrder.DocumentNo;

                //Go! Let's print 'em!
                coordinator.PrintPickingLists();

                // Report criteria are added only when items were found: seven entries, the first
                // bounded to this order's number and the last bounded to zero, the rest carrying
                // only a type. The type numbers are passed on as they stand.
                if (!coordinator.PickingListItems.IsEmpty)
                {
                    Criterion Criterion = null;
                    Criterion = new Criterion();
                    Criterion.Type = 667;
                    Criterion.Low = oOrder.DocumentNo;
                    Criterion.High = oOrder.DocumentNo;
                    sageReport.Criteria.Add(Criterion);
                    Criterion = new Criterion();
                    Criterion.Type = 569;
                    sageReport.Criteria.Add(Criterion);
                    Criterion = new Criterion();
                    Criterion.Type = 626;
                    sageReport.Criteria.Add(Criterion);
                    Criterion = new Criterion();
                    Criterion.Type = 700;
                    sageReport.Criteria.Add(Criterion);
                    Criterion = new Criterion();
                    Criterion.Type = 504;
                    sageReport.Criteria.Add(Criterion);
                    Criterion = new Criterion();
                    Criterion.Type = 597;
                    sageReport.Criteria.Add(Criterion);
                    Criterion = new Criterion();
                    Criterion.Type = 627;
                    Criterion.Low = (double)0;
                    Criterion.High = (double)0;
                    sageReport.Criteria.Add(Criterion);
                }

                // Once bSpool becomes true both branches stop testing, so the loop needs only one
                // qualifying item.
                bool bSpool = false;

                foreach (SOPPrintPickingListItem coordinatorItem in coordinator.PickingListItems)
                {
                    //Show Unallocated Lines as well as Allocated Lines Setting
                    //This is used to determine whether we want to show the unallocated stock items on 
                    if (oOrder.SOPLedger.Setting.ShowUnallocatedOnPickingList && !bSpool)
                    {
                        //DOCUMENT_LOGIC 1215
                        //If there are any allocatable lines on the order that have not yet been printed then require a Picking 
                        //List Report.
                        //LCC_LOGIC 1216
                        //If you haven't printed the order on a picking list and there is at least a part fulfilled item on the 
                        //order then the picking list for the order needs printing.

                        //Check to see if the Line is a Stock Item line
                        if (coordinatorItem.LineType == LineTypeEnum.Stock)    //StandardItemLine
                        {
                            // With unallocated lines shown, a stock line qualifies when some of it
                            // is allocated and its picking list is unprinted; every other line
                            // type qualifies, since both the free-text test and the final else set
                            // bSpool.
                            if (coordinatorItem.AllocationLine.StockUnitAllocatedQuantity > 0.0M && coordinatorItem.AllocationLine.PickingListPrintStatus != DocumentPrintStatusEnum.Printed)
                            {
                                //'there is at least one allocatable item to print, so we can spool the Report now!
                                bSpool = true;
                            }
                        }
                        else if (coordinatorItem.LineType == LineTypeEnum.FreeText && coordinatorItem.SOPOrder.SOPLedger.Setting.DefaultFreeTextConfirmIntent != SOPConfirmationIntentEnum.Confirmed)
                        {
                            bSpool = true;
                        }
                        else
                        {
                            //'there can't be any allocations against this line because it's not a stock item line, so we can spool the
                            //'Report now!
                            bSpool = true;
                        }
                    }
                    else if (!oOrder.SOPLedger.Setting.ShowUnallocatedOnPickingList && !bSpool)
                    {
                        //DOCUMENT_LOGIC 1214
                        //If there are any fulfilled Stock items on the order that do not have a printed picking list then require 
                        //a Picking List Report.
                        //LCC_LOGIC 1213
                        //If you haven't printed the picking list for the order and there is at least one fulfilled item on the
                        //order list then you need to print the picking list.

                        if (coordinatorItem.AllocationLine.StockUnitAllocatedQuantity > 0.0M || coordinatorItem.StockItemType == MideRio.Stock.StockItemTypeEnum.NonStocked)
                        {
                            // Without unallocated lines shown, an item qualifies when it has an
                            // allocated quantity or is non-stocked, and its picking list is not
                            // yet printed.
                            if (coordinatorItem.AllocationLine.PickingListPrintStatus != DocumentPrintStatusEnum.Printed)
                            {
                                //'there is at least one allocatable item to print, so we can spool the Report now!
                                bSpool = true;
                            }
                        }
                    }
                }

                //'if there is at least one allocatable item to print, spool the Report now!
                if (bSpool)
                {
                    // The report runs only when at least one item qualified, and UpdatePrintStatus
                    // follows; otherwise a message saying nothing needs printing is returned.
                    sageReport.Run();

                    //'we need to set the print status of the picking list items we've selected as we've automatically printed
                    //'them, so that we don't print the same ones twice.
                    coordinator.UpdatePrintStatus();

                    sMessage = ORDERQUOTE_REPORT_SPOOL_CORRECTLY;
                }
                else
                {
                    sMessage = "There are no items that require printing on the Picking List report.";
                }
            }
            catch (NoMatchingOrdersFoundException ex)
            {
                // The three specific exception types are logged as warnings with their message
                // returned; any other exception is logged as an error. No exception raised inside
                // the try escapes this method.
                sMessage = ex.Message;

                Logger.Warn(sMessage);
            }
            catch (Ex20679Exception ex)
            {
                sMessage = ex.Message;

                Logger.Warn(sMessage);
            }
            catch (Ex20244Exception ex)
            {
                sMessage = ex.Message;

                Logger.Warn(sMessage);
            }
            catch (Exception err)
            {
                sMessage = err.Message;
                Logger.Error(sMessage, err);
            }

            return sMessage;
        }


        #endregion

    }
}
