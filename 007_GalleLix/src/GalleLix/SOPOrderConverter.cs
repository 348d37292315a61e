using System;
using CalraVo.Services.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace GalleLix
{
    /// <summary>
    /// Adds order-only fields (customer PO reference, delivery date and delivery or invoice address
    /// details) on top of the shared order and quote conversion.
    /// </summary>
    public class SOPOrderConverter : SOPOrderQuoteConverter
    {
        private const string FIELD_LINEITEMDISC = "lineitemdisc";
        private const string FIELD_POREF = "poref";
        private const string FIELD_DELIVERYDATE = "deliverydate";
        /// <summary>
        /// CRM entity name.
        /// </summary>
        public const string CRMENTITYNAME = "orders";

        public SOPOrderConverter()
        {
        }
        /// <summary>
        /// Returns the entity name of the corresponding entity in the ERP domain.
        /// </summary>
        protected override string ErpEntityName
        {
            get { return "order"; }
        }
        /// <summary>
        /// Returns the entity name of the corresponding entity in CRM.
        /// </summary>
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        /// <summary>
        /// Returns the element name of the corresponding Items element.
        /// </summary>
        protected override string ItemsElementName
        {
            get { return "orderitems"; }
        }
        /// <summary>
        /// Processes XmlElements from an ERPData for Order Created transactions.
        /// </summary>
        /// <param name="erpData">The ERP data object.</param>
        /// <param name="document">The document.</param>
        /// <param name="element">XmlElement to which child elements will be attached, based on the ERPData's data.</param>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            Logger.GetLogger().Debug(String.Format("({0}, {1}, {2})", erpData, document, element));
            if (erpData == null) { throw new ArgumentNullException("erpData"); }
            if (document == null) { throw new ArgumentNullException("document"); }
            if (element == null) { throw new ArgumentNullException("element"); }
            try
            {
                // The base class writes the shared order and quote fields first; the order-only
                // children are then appended after them, so their order in the output is fixed.
                base.ConvertChangeLogCreated(erpData, document, element);
                CheckAndCreateChildElement(element, "CustomerDocumentNo", FIELD_POREF, erpData.DataList);
                CheckAndCreateChildElement(element, "PromisedDeliveryDate", FIELD_DELIVERYDATE, erpData.DataList);
                CheckAndCreateChildElement(element, "InvoiceAddressPostalName", FIELD_INVOICEADDRESSPOSTALNAME, erpData.DataList);
                CheckAndCreateChildElement(element, "DeliveryAddressPostalName", FIELD_DELIVERYADDRESSPOSTALNAME, erpData.DataList);
                CheckAndCreateChildElement(element, "DeliveryAddressContact", FIELD_DELIVERYADDRESSCONTACT, erpData.DataList);
                CheckAndCreateChildElement(element, "DeliveryAddressTelephoneNumber", FIELD_DELIVERYADDRESSTELEPHONENUMBER, erpData.DataList);
                CheckAndCreateChildElement(element, "DeliveryAddressFaxNumber", FIELD_DELIVERYADDRESSFAXNUMBER, erpData.DataList);
                CheckAndCreateChildElement(element, "DeliveryAddressEmailAddress", FIELD_DELIVERYADDRESSEMAILADDRESS, erpData.DataList);
                // Extensions go last, so their elements come after all the standard fields.
                AddEntriesForExtensions(element, erpData, CrmEntityName);
                Logger.GetLogger().Debug("Complete");

            }
            catch(Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                // Exceptions are wrapped in a plain Exception, so callers lose the original type
                // and have to look at InnerException.
                throw new Exception(ex.Message, ex);
            }
            return;
        }

        /// <summary>
        /// Return a DictionaryEntry for a commonly used name and value.
        /// </summary>
        /// <param name="name">Common Name Used.</param>
        /// <param name="value">Value to be converted into a property.</param>
        /// <returns>Dictionary Entry representing the property.</returns>
        protected override System.Nullable<System.Collections.DictionaryEntry> GetTransactionRequestEntry(string name, string value)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderConverter.GetTransactionRequestEntry({0}, {1})", name, value));
            try
            {
                System.Nullable<System.Collections.DictionaryEntry> returnValue = new System.Nullable<System.Collections.DictionaryEntry>();
                // The base mapping is kept for every name except poref, which is overridden here
                // so the customer's PO reference maps to CustomerDocumentNo.
                returnValue = base.GetTransactionRequestEntry(name, value);
                switch (name)
                {
                    case FIELD_POREF:
                        {
                            returnValue = new DictionaryEntry("CustomerDocumentNo", value);
                            break;
                        }
                }
                Logger.Debug(string.Format("GalleLix.SalesOrderConverter.GetTransactionRequestEntry complete."));
                return returnValue;
            }
            catch (Exception ex)
            {
                Logger.Error(String.Format("Error in GalleLix.SalesOrderConverter.GetTransactionRequestEntry: {0}", ex.Message), ex);
                // Rethrowing with "throw ex" resets the stack trace, so the logged exception is
                // the only record of where it started.
                throw ex;
            }
        }
    }
}
