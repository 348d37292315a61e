using System;
using System.Xml;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// Writes the payment-terms-basis record into the CRM element, with its id shifted up by one
    /// from the ERP primary key.
    /// </summary>
    public class PaymentTermsBasisConverter : CRMConverter
    {
        /// <summary>
        /// CRM entity name.
        /// </summary>
        public const string CRMENTITYNAME = "paymenttermsbasis";

        /// <summary>
        /// Constructor
        /// </summary>
        public PaymentTermsBasisConverter()
        { }

        /// <summary>
        /// Gets the CRM entity name.
        /// </summary>
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        /// <summary>
        /// Processes XmlElements from an ERPData for Payment Terms Basis Created transactions.
        /// </summary>
        /// <param name="erpData">The ERP data object.</param>
        /// <param name="document">The Xml document.</param>
        /// <param name="element">The Xml element to which child elements will be attached, based on the ERPData's data.</param>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document ,XmlElement element)
        {
            Logger.GetLogger().Debug(String.Format("({0}, {1}, {2})", erpData, document, element));
            if (erpData == null) { throw new ArgumentNullException("erpData"); }
            if (document == null) { throw new ArgumentNullException("document"); }
            if (element == null) { throw new ArgumentNullException("element"); }
            try
            {
                // The id attribute is written only when a primary key is present, so a record
                // without one reaches CRM with no id.
                object idValue = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
                if (idValue != null)
                {
                    try
                    {
                        int intValue = Convert.ToInt32(idValue);
                        // The CRM id is one above the ERP key, so key 4 is sent as "5", and
                        // anything reading the id back has to subtract one.
                        intValue++;
                        idValue = intValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Error converting object PaymantTermsBasis", ex);
                        // A key that does not convert to Int32, such as a non-numeric string or a
                        // value past Int32.MaxValue, stops the whole record instead of sending it
                        // without an id.
                        throw new Exception("Error converting object PaymantTermsBasis", ex);
                    }
                    element.SetAttribute(FIELD_ID, idValue.ToString());
                }

                object itemValue = Utilities.GetNamedValue("Name", erpData.DataList);
                if (itemValue != null)
                {
                    CreateChildElement(element, FIELD_NAME, itemValue);
                }
                // Extensions are looked up under "PaymentTerms" and not under CrmEntityName, so
                // they follow a different key from the entity name.
                AddEntriesForExtensions(element, erpData, "PaymentTerms");
                Logger.GetLogger().Debug("Complete");
            }
            catch(Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                // Every failure, including the one already wrapped above, is logged again and
                // wrapped once more, so the original cause sits several InnerException levels
                // down.
                throw new Exception(ex.Message, ex);
            }
            return;
        }
    }
}
