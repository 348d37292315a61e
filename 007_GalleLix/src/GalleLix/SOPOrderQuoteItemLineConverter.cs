using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using MideRio.OrderProcessing;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// Shared mapping of order and quote line fields between CRM names and ERP names. Subclasses
    /// have to supply CrmEntityName.
    /// </summary>
    public abstract class SOPOrderQuoteItemLineConverter : CRMConverter
    {
        /// <summary>
        /// Property that identifies the Product ID of the ERP Product in CRM.
        /// </summary>
        protected const string FIELD_PRODUCTID = "productid";
        /// <summary>
        /// Property that identifies the Uom ID of the ERP UoM in CRM.
        /// </summary>
        protected const string FIELD_UOMID = "uomid";
        /// <summary>
        /// Property that identifies the ERP Product quantity.
        /// </summary>
        protected const string FIELD_QUANTITY = "quantity";
        /// <summary>
        /// Property that identifies the Line Item's List price.
        /// </summary>
        protected const string FIELD_LISTPRICE = "listprice";
        /// <summary>
        /// Property that identifies the ERP Selling Price of the item.
        /// </summary>
        protected const string FIELD_UNITSELLINGPRICE = "unitsellingprice";
        /// <summary>
        /// Property that identifies total amount of discound applied to a line item.
        /// </summary>
        protected const string FIELD_DISCOUNTSUM = "discountsum";
        /// <summary>
        /// Property that identifies the tax rate applied to an ERP Product in CRM.
        /// </summary>
        protected const string FIELD_TAXRATE = "taxrate";
        /// <summary>
        /// Property that identifies the ERP Tax Code applied to a line item.
        /// </summary>
        protected const string FIELD_TAXCODE = "taxcode";
        /// <summary>
        /// Property that identifies the ERP tax applied to the Product in CRM.
        /// </summary>
        protected const string FIELD_TAX = "tax";
        /// <summary>
        /// Property that identifies the ERP total charge for the Product in CRM.
        /// </summary>
        protected const string FIELD_QUOTEDPRICETOTAL = "quotedpricetotal";
        /// <summary>
        /// Property that identifies quoted price of the item on the quotation.
        /// </summary>
        protected const string FIELD_QUOTEDPRICE = "quotedprice";
        /// <summary>
        /// Property that identifies the LineType in CRM.
        /// </summary>
        protected const string FIELD_LINETYPE = "linetype";
        protected const string FIELD_DISCOUNT = "discount";
        /// <summary>
        /// Property that identifies the discount rate applied to an ERP Product in CRM.
        /// </summary>
        protected const string FIELD_DISCOUNTRATE = "discountrate";
        /// <summary>
        /// Property that identifies the ERP location.
        /// </summary>
        protected const string FIELD_ERPLOCATION = "erplocation";
        /// <summary>
        /// Property that identifies the product family.
        /// </summary>
        protected const string FIELD_PRODUCTFAMILY = "productfamily";
        /// <summary>
        /// Property that identifies the print sequence number.
        /// </summary>
        protected const string FIELD_LINENUMBER = "linenumber";
        protected const string FIELD_DONOTREPRICE = "donotreprice";

        /// <summary>
        /// Constructor
        /// </summary>
        public SOPOrderQuoteItemLineConverter()
        { }

        /// <summary>
        /// Gets the corresponding CRM entity name.
        /// </summary>
        protected override string CrmEntityName
        {
            // Reading the entity name without an override throws, which forces every concrete line
            // converter to define it.
            get { throw new Exception("This method should be overridden."); }
        }

        /// <summary>
        /// Return a DictionaryEntry for a commonly used name and value.
        /// </summary>
        /// <param name="name">Common Name Used.</param>
        /// <param name="value">Value to be converted into a property.</param>
        /// <returns>Dictionary Entry representing the property.</returns>
        protected override System.Nullable<System.Collections.DictionaryEntry> GetTransactionRequestEntry(string name, string value)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderLineItemConverter.GetTransactionRequestEntry({0}, {1})", name, value));
            // Empty names and empty values are both rejected, so a CRM field that has been cleared
            // can never be passed through to the ERP side.
            if (String.IsNullOrEmpty(name))
            { throw new ArgumentNullException(FIELD_NAME, "Cannot process a Null or Blank string"); }
            if (String.IsNullOrEmpty(value))
            { throw new ArgumentNullException("value", "Cannot process a Null or Blank string"); }
            try
            {
                System.Nullable<System.Collections.DictionaryEntry> returnValue = new System.Nullable<System.Collections.DictionaryEntry>();
                // A name with no case leaves returnValue without a value, and an empty Nullable
                // tells the caller to skip the field.
                switch (name)
                {
                    case FIELD_LINETYPE:
                        returnValue = new DictionaryEntry("LineType", ParseCrmLineType(value));
                        break;
                    case FIELD_DESCRIPTION:
                        returnValue = new DictionaryEntry("Description", value);
                        break;
                    case FIELD_PRODUCTID:
                        returnValue = new DictionaryEntry("StockItemPrimaryKey", value);
                        break;
                    case FIELD_UOMID:
                        returnValue = new DictionaryEntry("SellingPriceUnit", value);
                        break;
                    case FIELD_QUANTITY:
                        returnValue = new DictionaryEntry("LineQuantity", value);
                        break;
                    case FIELD_LISTPRICE:
                        // CRM listprice is mapped to the ERP UnitSellingPrice, and
                        // unitsellingprice has no case of its own, so it is dropped on the way in.
                        returnValue = new DictionaryEntry("UnitSellingPrice", value);
                        break;
                    case FIELD_DISCOUNT:
                        returnValue = new DictionaryEntry("UnitDiscountValue", value);
                        break;
                    case FIELD_DISCOUNTRATE:
                        returnValue = new DictionaryEntry("UnitDiscountPercent", value);
                        break;
                    case FIELD_DISCOUNTSUM:
                        // discountsum goes to UnitDiscountValueTotal on the way in, but on the way
                        // out it is filled from LineDiscountValue, so the two directions read
                        // different ERP fields.
                        returnValue = new DictionaryEntry("UnitDiscountValueTotal", value);
                        break;
                    case FIELD_QUOTEDPRICE:
                        returnValue = new DictionaryEntry("DiscountedUnitPrice", value);
                        break;
                    case FIELD_ERPLOCATION:
                        returnValue = new DictionaryEntry("ERPLocation", value);
                        break;
                    case FIELD_TAXCODE:
                        returnValue = new DictionaryEntry("TaxCode", value);
                        break;
                    case FIELD_TAXRATE:
                        returnValue = new DictionaryEntry("TaxRate", value);
                        break;
                    case FIELD_TAX:
                        returnValue = new DictionaryEntry("LineTaxValue", value);
                        break;
                    case FIELD_QUOTEDPRICETOTAL:
                        returnValue = new DictionaryEntry("LineTotalValue", value);
                        break;
                    case FIELD_PRODUCTFAMILY:
                        returnValue = new DictionaryEntry("ProductFamily", value);
                        break;
                    case FIELD_LINENUMBER:
                        returnValue = new DictionaryEntry("PrintSequenceNumber", value);
                        break;
                    case FIELD_DONOTREPRICE:
                        returnValue = new DictionaryEntry("DoNotReprice", value);
                        break;
                }
                Logger.Debug(string.Format("GalleLix.SalesOrderLineItemConverter.GetTransactionRequestEntry complete."));
                return returnValue;
            }
            catch (Exception ex)
            {
                Logger.Error(String.Format("Error in GalleLix.SalesOrderLineItemConverter.GetTransactionRequestEntry: {0}", ex.Message), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Only the CRM codes c, f and i are accepted, in either case. Offer comes back from f even
        /// when the ERP line was a Template or a non-stock Standard line, so the round trip does
        /// not restore the original type.
        /// </summary>
        private LineTypeEnum ParseCrmLineType(string crmLineType)
        {
            if (string.IsNullOrEmpty(crmLineType))
            {
                throw new ArgumentNullException("crmLineType");
            }
            // ToLower follows the current culture, which can change how some letters compare.
            switch (crmLineType.ToLower())
            {
                case "c":
                    return LineTypeEnum.Comment;
                case "f":
                    return LineTypeEnum.Offer;
                case "i":
                    return LineTypeEnum.Standard;
                default:
                    throw new Exception(string.Format("Unexpected CRM Line Item type \"{0}\"", crmLineType));
            }
        }

        /// <summary>
        /// Converts and Sets the ERP Line type to CRM.
        /// </summary>
        /// <param name="element">The XmlElement to be assing the new element to.</param>
        /// <param name="datalist">The DataList containing the LineType from the ERP line item.</param>
        protected void ConvertLineType(XmlElement element, Dictionary<string, object> datalist)
        {
            Logger.Debug(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertLineType({0}, {1})", element, datalist));
            if (element == null) { throw new ArgumentNullException("element", "Cannot process a Null XmlElement."); }
            if (datalist == null) { throw new ArgumentNullException("datalist", "Cannot process a Null Dictionary<string, object>."); }
            try
            {
                // Writes the CRM line type code worked out from both the ERP line type and the
                // stock item type; both values are needed because a Standard line can map to two
                // different codes.
                string returnValue = String.Empty;
                object item = Utilities.GetNamedValue("LineType", datalist);
                object stockItem = Utilities.GetNamedValue("StockItemType", datalist);
                // A value that is missing or of the wrong type makes the method log a warning and
                // return without writing any linetype element, rather than failing the line.
                if (item == null)
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertLineType: No line type was supplied for the Order Line Item."));
                    return;
                }
                if (stockItem == null)
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertLineType: No stock item type was supplied for the Order Line Item."));
                    return;
                }

                if (!(item is MideRio.OrderProcessing.LineTypeEnum))
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertLineType: The supplied value for line type was not of type LineTypeEnum for the Order Line Item."));
                    return;
                }

                if (!(stockItem is MideRio.Stock.StockItemTypeEnum))
                {
                    Logger.Warn(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertLineType: The supplied value for stock item type was not of type StockItemTypeEnum for the Order Line Item."));
                    return;
                }

                MideRio.OrderProcessing.LineTypeEnum lineType = (MideRio.OrderProcessing.LineTypeEnum)item;
                MideRio.Stock.StockItemTypeEnum stockItemType = (MideRio.Stock.StockItemTypeEnum)stockItem;
                switch (lineType)
                {
                    case MideRio.OrderProcessing.LineTypeEnum.Comment:
                        {
                            returnValue = "c";
                            break;
                        }
                    case MideRio.OrderProcessing.LineTypeEnum.Offer:
                    // Template has no CRM code of its own and goes out as f, the same code as
                    // Offer.
                    case MideRio.OrderProcessing.LineTypeEnum.Template:
                        {
                            returnValue = "f";
                            break;
                        }
                    case MideRio.OrderProcessing.LineTypeEnum.Standard:
                        {
                            // Standard lines for nominal codes, services or kits are sent as f
                            // rather than i. Only other stock item types count as stocked items
                            // (i).
                            if (stockItemType == MideRio.Stock.StockItemTypeEnum.NominalCode
                                || stockItemType == MideRio.Stock.StockItemTypeEnum.Service
                                || stockItemType == MideRio.Stock.StockItemTypeEnum.Kit)
                            {
                                returnValue = "f";
                            }
                            else
                            {
                                returnValue = "i";
                            }

                            break;
                        }
                    default:
                        {
                            // An unknown line type still produces a linetype element, but an empty
                            // one.
                            returnValue = string.Empty;
                            Logger.Warn(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertEntity: Unexpected LineTypeEnum value \"{0}\"", lineType));
                            break;
                        }
                }
                CreateChildElement(element, FIELD_LINETYPE, returnValue);
                Logger.Debug(string.Format("GalleLix.SalesOrderLineItemConverter.ConvertLineType complete."));
            }
            catch (Exception ex)
            {
                Logger.Error(String.Format("Error in GalleLix.SalesOrderLineItemConverter.ConvertLineType: {0}", ex.Message), ex);
                throw ex;
            }
            return;
        }

        /// <summary>
        /// Processes XmlElements from an ERPData container.
        /// </summary>
        /// <param name="erpData">The ERP data object.</param>
        /// <param name="xmlElement">The Xml element to which child elements will be attached, based on the ERPData's data.</param>
        public void ConvertEntity(ERPData erpData, XmlElement xmlElement)
        {
            // Writes a single line element. Only the Created and Deleted change types produce any
            // output; any other change type leaves xmlElement untouched.
            String methodName = "GalleLix.SOPOrderQuoteItemLineConverter.ConvertEntity";
            Logger.Debug(String.Format("{0}({1}, {2})", methodName, erpData, xmlElement));
            // Both branches call ToString on the GetObject result, so a missing id there throws
            // NullReferenceException, and no exception is caught in this method.
            object returnValue = string.Empty;
            switch (erpData.ChangeType)
            {
                case ERPChangeTypeEnum.Created:
                    {
                        xmlElement.SetAttribute(FIELD_STATE, FIELD_CREATED);
                        // A created line takes its id from the SOPOrderReturnLine value, while a
                        // deleted line takes it from ForeignID.
                        returnValue = erpData.GetObject("SOPOrderReturnLine");
                        xmlElement.SetAttribute(FIELD_ID, returnValue.ToString());
                        // StockItemPrimaryKey
                        CheckAndCreateChildElement(xmlElement, "StockItemPrimaryKey", FIELD_PRODUCTID, erpData.DataList);
                        // SellingPriceUnit
                        CheckAndCreateChildElement(xmlElement, "SellingPriceUnit", FIELD_UOMID, erpData.DataList);
                        // LineQuantity
                        CheckAndCreateChildElement(xmlElement, "LineQuantity", FIELD_QUANTITY, erpData.DataList);
                        // UnitSellingPrice
                        CheckAndCreateChildElement(xmlElement, "UnitSellingPrice", FIELD_LISTPRICE, erpData.DataList);
                        // LineDiscountValue
                        CheckAndCreateChildElement(xmlElement, "LineDiscountValue", FIELD_DISCOUNTSUM, erpData.DataList);
                        // DiscountedUnitPrice -> quotedprice
                        CheckAndCreateChildElement(xmlElement, "DiscountedUnitPrice", FIELD_QUOTEDPRICE, erpData.DataList);
                        // TaxRate
                        CheckAndCreateChildElement(xmlElement, "TaxRate", FIELD_TAXRATE, erpData.DataList);
                        // TaxCode
                        CheckAndCreateChildElement(xmlElement, "TaxCode", FIELD_TAXCODE, erpData.DataList);
                        // LineTaxValue
                        CheckAndCreateChildElement(xmlElement, "LineTaxValue", FIELD_TAX, erpData.DataList);
                        // LineTotalValue
                        CheckAndCreateChildElement(xmlElement, "LineTotalValue", FIELD_QUOTEDPRICETOTAL, erpData.DataList);
                        // LineDescription
                        CheckAndCreateChildElement(xmlElement, "LineDescription", FIELD_DESCRIPTION, erpData.DataList);
                        // PrintSequenceNumber
                        CheckAndCreateChildElement(xmlElement, "PrintSequenceNumber", FIELD_LINENUMBER, erpData.DataList);
                        // Set LineType
                        ConvertLineType(xmlElement, erpData.DataList);

                        break;
                    }
                case ERPChangeTypeEnum.Deleted:
                    {
                        xmlElement.SetAttribute(FIELD_STATE, FIELD_DELETED);
                        returnValue = erpData.GetObject("ForeignID");
                        xmlElement.SetAttribute(FIELD_ID, returnValue.ToString());
                        break;
                    }
                default:
                    {
                        return;
                    }
            }
        }
    }
}
