/*
 * Converts sales order and quote documents between ERP named-value data and CRM XML, as an
 * abstract base that concrete converters finish by naming their items element. On the way out,
 * ConvertChangeLogCreated fills an entity element: the primary key becomes the id attribute, plain
 * fields are copied, and currency, status and discount pass through private helpers that normalise
 * them. Addresses are joined into text, and each line item goes to a SOPOrderItemLineConverter. On
 * the way in, GetTransactionRequestEntry maps one CRM field name and value to an ERP key,
 * splitting addresses back into arrays and falling back to field extensions for other names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using MideRio;
using MideRio.Commercials;
using MideRio.OrderProcessing;
using MideRio.PriceBook;
using MideRio.PersistentObjects;
using Sage.ObjectStore;
using CalraVo.Services.CardProcessing.Common;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// FIELD_ID, FIELD_NAME, FIELD_ACTIVE and CrmEntityName are not declared here and are reached
    /// through CRMConverter.
    /// </summary>
    public abstract class SOPOrderQuoteConverter : CRMConverter
    {
        #region Constants
        /// <summary>
        /// CRM-side field names. They serve as XML child names when ERP data is written out and as
        /// the names matched when CRM values come in.
        /// </summary>
        private const string FIELD_ACCOUNTID = "accountid";
        private const string FIELD_CURRENCY = "currency";
        private const string FIELD_PRICINGLISTID = "pricinglistid";
        private const string FIELD_CRMREFERENCE = "reference";
        private const string FIELD_ERPREFERENCE = "erpreference";
        private const string FIELD_OPENED = "opened";
        private const string FIELD_NETTAMT = "nettamt";
        private const string FIELD_STATUS = "status";
        private const string FIELD_DISCOUNTTYPE = "discounttype";
        private const string FIELD_DISCOUNTAMT = "discountamt";
        private const string FIELD_DISCOUNTPC = "discountpc";
        private const string FIELD_LINEITEMDISC = "lineitemdisc";
        private const string FIELD_TAX = "tax";
        private const string FIELD_GROSSAMT = "grossamt";
        private const string FIELD_SALESREPR = "salesrepr";
        private const string FIELD_SETTDISCPERC = "settdiscperc";
        private const string FIELD_SETTDISCDAYS = "settdiscdays";
        private const string FIELD_ORDERITEMS = "orderitems";
        private const string FIELD_QUOTEITEMS = "quoteitems";
        private const string FIELD_BILLADDRESS = "billaddress";
        private const string FIELD_SHIPADDRESS = "shipaddress";
        private const string FIELD_DELIVERYDATE = "deliverydate";
        private const string FIELD_EXTERNALREFERENCE = "externalreference";

        /// <summary>
        /// These public delivery and postal names appear in this class only as inbound cases in
        /// GetTransactionRequestEntry; ConvertChangeLogCreated writes none of them.
        /// </summary>
        public const string FIELD_DELIVERYADDRESSCONTACT = "deliveryaddresscontact";
        public const string FIELD_DELIVERYADDRESSTELEPHONENUMBER = "deliveryaddresstelephonenumber";
        public const string FIELD_DELIVERYADDRESSFAXNUMBER = "deliveryaddressfaxnumber";
        public const string FIELD_DELIVERYADDRESSEMAILADDRESS = "deliveryaddressemailaddress";
        public const string FIELD_INVOICEADDRESSPOSTALNAME = "invoiceaddresspostalname";
        public const string FIELD_DELIVERYADDRESSPOSTALNAME = "deliveryaddresspostalname";
        public const string FIELD_OPPORTUNITYID = "opportunityid";
        #endregion
        #region ConvertChangeLogCreated
        /// <summary>
        /// Fills element for a created ERP document; the order of the calls below fixes the order
        /// of child elements in the output. All three arguments are required, and new nodes are
        /// created through element.OwnerDocument.
        /// </summary>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})",
                erpData,
                document,
                element
                ));

            #region Validate Parameters
            if (erpData == null)
            { throw new ArgumentNullException("erpData"); }

            if (document == null)
            { throw new ArgumentNullException("document"); }

            if (element == null)
            { throw new ArgumentNullException("element"); }
            #endregion

            try
            {
                #region Set the Guid for the type
                object primaryKeyVal = null;
                // A null result leaves the element without an id attribute, while the rest of the
                // conversion still runs.
                primaryKeyVal = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
                if (primaryKeyVal != null)
                {
                    element.SetAttribute(FIELD_ID, primaryKeyVal.ToString());
                }
                #endregion

                // Each call names the ERP key first and the CRM child name second. For example,
                // the DocumentNo value becomes an erpreference child.
                CheckAndCreateChildElement(element, "CustomerDbKey", FIELD_ACCOUNTID, erpData.DataList);
                // ConvertCurrency, ConvertDocumentStatus and ConvertDiscountFields may write
                // nothing and only log a warning when their source value is missing or undefined,
                // so those children are optional in the output.
                ConvertCurrency(element, erpData.DataList);
                CheckAndCreateChildElement(element, "CustomerPriceBandID", FIELD_PRICINGLISTID, erpData.DataList);
                CheckAndCreateChildElement(element, "CRMDocumentNumber", FIELD_CRMREFERENCE, erpData.DataList);
                CheckAndCreateChildElement(element, "DocumentNo", FIELD_ERPREFERENCE, erpData.DataList);
                CheckAndCreateChildElement(element, "DocumentDate", FIELD_OPENED, erpData.DataList);
                ConvertDocumentStatus(element, erpData.DataList);
                ConvertDiscountFields(element, erpData.DataList);
                CheckAndCreateChildElement(element, "TotalLineItemDiscount", FIELD_LINEITEMDISC, erpData.DataList);
                CheckAndCreateChildElement(element, "TotalNetValue", FIELD_NETTAMT, erpData.DataList);
                CheckAndCreateChildElement(element, "TotalTaxValue", FIELD_TAX, erpData.DataList);
                CheckAndCreateChildElement(element, "TotalGrossValue", FIELD_GROSSAMT, erpData.DataList);
                CheckAndCreateChildElement(element, "DocumentCreatedBy", FIELD_SALESREPR, erpData.DataList);
                CheckAndCreateChildElement(element, "SettlementDiscPercent", FIELD_SETTDISCPERC, erpData.DataList);
                CheckAndCreateChildElement(element, "SettlementDiscountDays", FIELD_SETTDISCDAYS, erpData.DataList);
                CheckAndCreateChildElement(element, "ExternalReference", FIELD_EXTERNALREFERENCE, erpData.DataList);

                // The as cast yields null when BillingAddress holds anything other than a string
                // array.
                string[] arStrings = erpData.GetObject("BillingAddress") as string[];
                string convertedAddress = string.Empty;

                // Build Address Strings
                foreach (string newparam in arStrings)
                {
                    // Every line is followed by Environment.NewLine, trailing break included. On
                    // Windows, {"1 High St", "Leeds"} becomes "1 High St\r\nLeeds\r\n".
                    convertedAddress += newparam + Environment.NewLine;
                }
                CreateChildElement(element, FIELD_BILLADDRESS, convertedAddress);

                // The delivery address is joined the same way and written as shipaddress.
                arStrings = erpData.GetObject("SOPDocDelAddress") as string[];
                convertedAddress = string.Empty;

                // Build Address Strings
                foreach (string newparam in arStrings)
                {
                    convertedAddress += newparam + Environment.NewLine;
                }
                CreateChildElement(element, FIELD_SHIPADDRESS, convertedAddress);
                // opportunityid uses the same name on the ERP and CRM sides.
                CheckAndCreateChildElement(element, FIELD_OPPORTUNITYID, FIELD_OPPORTUNITYID, erpData.DataList);
                #region Retrieve SalesQuote Line Items and Convert them
                // Lines is read as a List of ERPData; a missing value or any other type skips the
                // whole block, so no items element is written.
                object items = Utilities.GetNamedValue("Lines", erpData.DataList);
                List<ERPData> orders = items as List<ERPData>;
                if (orders != null)
                {
                    
                    // A container named ItemsElementName is appended first. Each line then gets
                    // its own child with that same name, so the output nests elements of one name
                    // two levels deep.
                    XmlElement listItemElement = element.OwnerDocument.CreateElement(ItemsElementName);
                    element.AppendChild(listItemElement);

                    // Create Line Convertor Object
                    SOPOrderItemLineConverter itemLineConvertor = new SOPOrderItemLineConverter();

                    // Iterate through Sales Order Line Items
                    foreach (ERPData order in orders)
                    {
                        // Create Order/Quote node in XML for this Line Item
                        XmlElement newElement = element.OwnerDocument.CreateElement(ItemsElementName);

                        listItemElement.AppendChild(newElement);

                        // Pass ERPData object received and XMLElement created to the Convertor to populate the XMLElement
                        itemLineConvertor.ConvertEntity(order, newElement);
                    }
                    
                }
                #endregion

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                // Any failure is logged and then rethrown as a plain Exception with the same
                // message and the original as InnerException. Callers that catch specific
                // exception types therefore see only Exception.
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion
        #region GetTransactionRequestEntry
        /// <summary>
        /// Translates one CRM field and its text value into an ERP key/value pair. It returns a
        /// Nullable with HasValue false when the name is neither mapped here nor a known field
        /// extension, so callers must check HasValue. A null or empty name or value throws
        /// ArgumentNullException.
        /// </summary>
        protected override Nullable<DictionaryEntry> GetTransactionRequestEntry(string name, string value)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.GetTransactionRequestEntry({0}, {1})",
                name,
                value
                ));

            #region Validate Parameters
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(FIELD_NAME, "Cannot process a Null or Blank string");
            }

            if (String.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException("value", "Cannot process a Null or Blank string");
            }
            #endregion

            try
            {
                // Declare Variables
                Nullable<DictionaryEntry> returnEntry = new Nullable<DictionaryEntry>();
                string[] stringArray = null;


                // Transactionrequest Fields
                switch (name)
                {
                    case FIELD_ACCOUNTID: // "accountid":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("CustomerDbKey", value));
                        break;
                    case FIELD_CURRENCY: // "currency":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("Currency", value));
                        break;
                    case FIELD_DISCOUNTAMT: // "discountamt":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DocumentDiscountValue", value));
                        break;
                    case FIELD_DISCOUNTPC: // "discountpc":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DocumentDiscountPercent", value));
                        break;
                    case FIELD_NETTAMT: // "nettamt":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("TotalNetValue", value));
                        break;
                    case FIELD_TAX: // "tax":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("TotalTaxValue", value));
                        break;
                    case FIELD_GROSSAMT: // "grossamt":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("TotalGrossValue", value));
                        break;
                    case FIELD_OPENED: // "opened":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DocumentDate", value));
                        break;
                    case FIELD_PRICINGLISTID: // "pricinglistid":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("CustomerPriceBandID", value));
                        break;
                    case FIELD_CRMREFERENCE: // "reference":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("CRMDocumentNumber", value));
                        break;
                    case FIELD_ERPREFERENCE: // "erpreference":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DocumentNo", value));
                        break;
                    case FIELD_SALESREPR: // "salesrepr":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DocumentCreatedBy", value));
                        break;                            
                    // The status text is passed on unchanged; no reverse of
                    // ConvertDocumentStatus's enum-to-text mapping is applied here.
                    case FIELD_STATUS: // "status":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DocumentStatus", value));
                        break;     
                    // Item collections keep their CRM name as the ERP key.
                    case FIELD_ORDERITEMS: // "orderitems":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry(FIELD_ORDERITEMS, value));
                        break;
                    case FIELD_QUOTEITEMS: // "quoteitems":
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry(FIELD_QUOTEITEMS, value));
                        break;
                    case FIELD_BILLADDRESS: // "billaddress":               
                        // Carriage returns are dropped and the text is split at each line feed, so
                        // "a\r\nb" gives "a", "b" and an empty line keeps its place.
                        stringArray = value.Replace("\r", string.Empty).Split('\n');
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("BillingAddress", stringArray));
                        break;
                    case FIELD_SHIPADDRESS: // "shipaddress":           
                        // Same split as billaddress, stored under SOPDocDelAddress. Text produced
                        // by ConvertChangeLogCreated ends with a line break, so "a\r\nb\r\n" comes
                        // back as "a", "b" and a trailing empty string.
                        stringArray = value.Replace("\r", string.Empty).Split('\n');
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("SOPDocDelAddress", stringArray));
                        break;
                    case FIELD_DELIVERYADDRESSPOSTALNAME:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DeliveryAddressPostalName", value));
                        break;
                    case FIELD_DELIVERYADDRESSCONTACT:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DeliveryAddressContact", value));
                        break;
                    case FIELD_DELIVERYADDRESSTELEPHONENUMBER:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DeliveryAddressTelephoneNumber", value));
                        break;        
                    case FIELD_DELIVERYADDRESSFAXNUMBER:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DeliveryAddressFaxNumber", value));
                        break;                   
                    case FIELD_DELIVERYADDRESSEMAILADDRESS:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("DeliveryAddressEmailAddress", value));
                        break;       
                    // deliverydate has only this inbound mapping; ConvertChangeLogCreated writes
                    // no delivery date.
                    case FIELD_DELIVERYDATE:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("PromisedDeliveryDate", value));
                        break;
                    case FIELD_EXTERNALREFERENCE:
                        returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry("ExternalReference", value));
                        break;
                        
                            
                    default:
                        // Any other name, including discounttype, which is only written on the way
                        // out, is looked up as a field extension of this entity. A match uses the
                        // extension's FieldName as the ERP key and passes value through unchanged.
                        FieldExtension fe = GetFieldExtension(CrmEntityName, name);
                        if (fe != null)
                        {
                            returnEntry = new Nullable<DictionaryEntry>(new DictionaryEntry(fe.FieldName, value));
                        }
                        else
                        {
                            // The entry is then returned with HasValue false.
                            Logger.GetLogger().Warn(string.Format("Requested field \"{0}\" for entity \"{1}\" was not found.", name, CrmEntityName));
                        }
                        break;
                }

                Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.GetTransactionRequestEntry complete."));
                return returnEntry;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in GalleLix.SalesOrderQuoteConverter.GetTransactionRequestEntry: {0}", ex.Message), ex);
                // Logged, then rethrown.
                throw ex;
            }
        }
        #endregion

        #region private utility methods

        /// <summary>
        /// Writes the currency child from the ERP Currency value, normalising pound forms to "GBP".
        /// An empty string, "?" or "£" becomes "GBP", while any other code, such as "EUR", is
        /// written unchanged.
        /// </summary>
        private void ConvertCurrency(XmlElement element, Dictionary<string, object> datalist)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertCurrency({0}, {1})",
                element,
                datalist
                ));

            #region Validate Parameters
            if (element == null)
            {
                throw new ArgumentNullException("element", "Cannot process a Null XmlElement.");
            }

            if (datalist == null)
            {
                throw new ArgumentNullException("datalist", "Cannot process a Null Dictionary<string, object>.");
            }
            #endregion

            try
            {
                // Declare Variables
                string tempString = string.Empty;
                object val = null;

                // Get the currency
                val = Utilities.GetNamedValue("Currency", datalist);

                // Is the value null?
                if (val == null)
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertCurrency: No currency was supplied for the Order."));
                    // Returning here leaves no currency child at all, unlike the blank case below,
                    // which defaults to GBP.
                    return;
                }

                // Get the string value
                tempString = val.ToString();

                // Ensure that we don't have an empty string
                if (tempString.Length < 1)
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertCurrency: The value supplied for currency for the order was blank."));
                    tempString = "GBP";
                }
                else if (tempString == "?")
                {
                    // MAS Returns ? for pound symbol
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertCurrency: The value supplied for currency for the order was \"{0}\".", tempString));
                    tempString = "GBP";
                }
                else if (tempString == "£")
                {
                    tempString = "GBP";
                }

                // Set the value in the element
                CreateChildElement(element, FIELD_CURRENCY, tempString);
                Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertCurrency complete."));
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in GalleLix.SalesOrderQuoteConverter.ConvertCurrency: {0}", ex.Message), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Turns the ERP DocumentStatus value into CRM status text and writes it as the status
        /// child. A missing or undefined value only logs a warning, so no status child appears.
        /// </summary>
        private void ConvertDocumentStatus(XmlElement element, Dictionary<string, object> datalist)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDocumentStatus({0}, {1})",
                element,
                datalist
                ));

            #region Validate Parameters
            if (element == null)
            {
                throw new ArgumentNullException("element", "Cannot process a Null XmlElement.");
            }

            if (datalist == null)
            {
                throw new ArgumentNullException("datalist", "Cannot process a Null Dictionary<string, object>.");
            }
            #endregion

            try
            {
                // Declare Variables
                string tempString = string.Empty;
                object val = null;

                // Get the document status
                val = Utilities.GetNamedValue("DocumentStatus", datalist);

                // Is the value null?
                if (val == null)
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDocumentStatus: No document status was supplied for the Order."));
                    return;
                }

                // Enum.IsDefined accepts either a member name or a numeric value of the enum's
                // type; anything else stops here without writing a status.
                if (!Enum.IsDefined(typeof(DocumentStatusEnum), val))
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDocumentStatus: The specified DocumentStatusEnum \"{0}\" was not defined.", val));
                    return;
                }

                // Get DocumentStatusEnum
                DocumentStatusEnum documentStatusEnum = (DocumentStatusEnum)Enum.Parse(typeof(DocumentStatusEnum), val.ToString());
                DocumentStatusEnum passedEnum = (DocumentStatusEnum)documentStatusEnum;
                switch (passedEnum)
                {
                    // Cancelled and deleted both become "Inactive", so the CRM side cannot tell
                    // them apart.
                    case DocumentStatusEnum.eDocumentCancelled:
                        tempString = @"Inactive";
                        break;
                    case DocumentStatusEnum.eDocumentCompleted:
                        tempString = @"Completed";
                        break;
                    case DocumentStatusEnum.eDocumentDeleted:
                        tempString = @"Inactive";
                        break;
                    case DocumentStatusEnum.eDocumentOpen:
                        // An open document uses the shared FIELD_ACTIVE text.
                        tempString = FIELD_ACTIVE;
                        break;
                    case DocumentStatusEnum.eDocumentOnHold:
                        tempString = @"OnHold";
                        break;
                    // Reached only by members that IsDefined accepted but that are not listed
                    // above; these default to "Inactive".
                    default:
                        Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDocumentStatus: The specified DocumentStatusEnum \"{0}\" was not recognised.", tempString));
                        tempString = @"Inactive";
                        break;
                }

                // Set the value in the element
                CreateChildElement(element, FIELD_STATUS, tempString);
                Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDocumentStatus complete."));
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in GalleLix.SalesOrderQuoteConverter.ConvertDocumentStatus: {0}", ex.Message), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Writes discounttype, discountamt and discountpc according to the ERP
        /// DiscountOrSurchargeType value. A missing or undefined type only logs a warning and
        /// writes none of them.
        /// </summary>
        private void ConvertDiscountFields(XmlElement element, Dictionary<string, object> datalist)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDiscountFields({0}, {1})",
                element,
                datalist
                ));

            #region Validate Parameters
            if (element == null)
            {
                throw new ArgumentNullException("element", "Cannot process a Null XmlElement.");
            }

            if (datalist == null)
            {
                throw new ArgumentNullException("datalist", "Cannot process a Null Dictionary<string, object>.");
            }
            #endregion

            try
            {
                // Declare Variables
                string tempString = string.Empty;
                object val = null;

                // Get the discount or surcharge type
                val = Utilities.GetNamedValue("DiscountOrSurchargeType", datalist);

                // Is the value null?
                if (val == null)
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDiscountFields: No discount or surcharge type was supplied for the Order."));
                    return;
                }

                // Same check as in ConvertDocumentStatus: a member name or a numeric value of the
                // enum's type passes.
                if (!Enum.IsDefined(typeof(DiscountOrSurchargeTypeEnum), val))
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDiscountFields: The specified DiscountOrSurchargeTypeEnum \"{0}\" was not defined.", val));
                    return;
                }

                // Get enum
                DiscountOrSurchargeTypeEnum discountOrSurchargeTypeEnum = (DiscountOrSurchargeTypeEnum)Enum.Parse(typeof(DiscountOrSurchargeTypeEnum), val.ToString());
                DiscountOrSurchargeTypeEnum passedEnum = (DiscountOrSurchargeTypeEnum)discountOrSurchargeTypeEnum;
                switch (passedEnum)
                {
                    // discounttype is always "PC" here; the amount and percent are copied from the
                    // ERP discount values.
                    case DiscountOrSurchargeTypeEnum.eDiscountTypeEnum:
                        CreateChildElement(element, FIELD_DISCOUNTTYPE, "PC");
                        CheckAndCreateChildElement(element, "DocumentDiscountValue", FIELD_DISCOUNTAMT, datalist);
                        CheckAndCreateChildElement(element, "DocumentDiscountPercent", FIELD_DISCOUNTPC, datalist);
                        break;
                    // A surcharge is not carried across: CRM receives a zero amount and an empty
                    // percent, so it reads as no discount.
                    case DiscountOrSurchargeTypeEnum.eSurchargeTypeEnum:
                        CreateChildElement(element, FIELD_DISCOUNTTYPE, "PC");
                        CreateChildElement(element, FIELD_DISCOUNTAMT, "0.00");
                        CreateChildElement(element, FIELD_DISCOUNTPC, string.Empty);
                        break;
                    // Any other defined member logs a warning and writes no discount children.
                    default:
                        Logger.Warn(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDiscountFields: The specified DiscountOrSurchargeTypeEnum \"{0}\" was not recognised.", passedEnum));
                        break;
                }


                Logger.Debug(string.Format("GalleLix.SalesOrderQuoteConverter.ConvertDiscountFields complete."));
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error in GalleLix.SalesOrderQuoteConverter.ConvertDiscountFields: {0}", ex.Message), ex);
                throw ex;
            }
        }
        #endregion

        #region abstract overrides

        /// <summary>
        /// Supplied by each concrete order or quote converter.
        /// </summary>
        protected abstract string ErpEntityName { get; }
        /// <summary>
        /// Element name used both for the items container and for each line element in
        /// ConvertChangeLogCreated.
        /// </summary>
        protected abstract string ItemsElementName { get; }

        #endregion
    }
}
