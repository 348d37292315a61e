/*
 * Turns an ERPData record of ERP settings into the XML element for the "erpsettings" entity when a
 * change-log 'created' event is converted. The settings ID becomes an attribute, and the settings
 * flags and the prospect quote account become child elements. Extension entries are appended after
 * these fields. Any failure inside the conversion is logged and rethrown as a general Exception.
 */
#region
using System;
using System.Xml;
using CalraVo.Services.Framework;
#endregion

namespace GalleLix
{
    public class ERPSettingsConverter: CRMConverter
    {
        #region --- entity and field names ---

        /// <summary>
        /// Returned by the CrmEntityName override below. Each FIELD_ constant serves both as the
        /// ERPData key that is read and as the child element name that is written, so renaming one
        /// changes both sides.
        /// </summary>
        public const string CRMENTITYNAME = "erpsettings";
        public const string FIELD_ALLOWPROSPECTQUOTES = "AllowProspectQuotes";
        public const string FIELD_PROSPECTQUOTEACCOUNTID = "ProspectQuoteAccountID";
        public const string FIELD_AUTOGENERATECUSTOMERREF = "AutoGenerateCustomerRef";
        public const string FIELD_AUTOGENERATESUPPLIERREF = "AutoGenerateSupplierRef";
        public const string FIELD_DISPLAYMULTIPLELOCATIONS = "DisplayMultipleLocations";
        public const string FIELD_AUTOGENERATEORDERNUMBERS = "AutoGenerateOrderNumbers";
        #endregion

        #region --- overriden properties ---

        protected override string CrmEntityName
        {
            get
            {
                return CRMENTITYNAME;
            }
        }
        #endregion

        /// <summary>
        /// Method used to convert an ERPData object into an XmlElement. This method should only be
        /// called when the Event type is 'created'.
        /// </summary>
        /// <param name="erpData">The ERPData object containing the data to be converted.</param>
        /// <param name="document">The XmlDocument to which the XmlElement is to be added.</param>
        /// <param name="element">The element that is to be converted.</param>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            var logger = Logger.GetLogger();
            logger.Debug(String.Format("({0}, {1}, {2})", erpData, document, element));
            // These checks sit outside the try block, so the caller receives an
            // ArgumentNullException itself rather than one wrapped in a general Exception.
            if (erpData == null)
            {
                throw new ArgumentNullException("erpData");
            }

            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            try
            {
                // ID
                string id = erpData.GetString("SOPSettingID");
                // The ID is read from the "SOPSettingID" key rather than a FIELD_ constant, and it
                // is written under the inherited FIELD_ID attribute name.
                element.SetAttribute(FIELD_ID, id);

                // AutoGenerateOrderNumbers
                bool autoGenerateOrderNumbers = erpData.GetBoolean(FIELD_AUTOGENERATEORDERNUMBERS);
                // bool.ToString gives "True" or "False", and ToLower turns these into "true" or
                // "false"; for example, a set flag is written as "true".
                CreateChildElement(element, FIELD_AUTOGENERATEORDERNUMBERS, autoGenerateOrderNumbers.ToString().ToLower());

                // AllowProspectQuotes
                bool allowProspectQuotes = erpData.GetBoolean(FIELD_ALLOWPROSPECTQUOTES);
                CreateChildElement(element, FIELD_ALLOWPROSPECTQUOTES, allowProspectQuotes.ToString().ToLower());

                // ProspectQuoteAccountID
                string prospectQuoteAccountId = erpData.GetString(FIELD_PROSPECTQUOTEACCOUNTID);
                // The account ID is copied as returned, with no conversion.
                CreateChildElement(element, FIELD_PROSPECTQUOTEACCOUNTID, prospectQuoteAccountId);

                // AutoGenerateCustomerRef
                bool autoGenerateCustomerRef = erpData.GetBoolean(FIELD_AUTOGENERATECUSTOMERREF);
                CreateChildElement(element, FIELD_AUTOGENERATECUSTOMERREF, autoGenerateCustomerRef.ToString().ToLower());

                // AutoGenerateSupplierRef
                bool autoGenerateSupplierRef = erpData.GetBoolean(FIELD_AUTOGENERATESUPPLIERREF);
                CreateChildElement(element, FIELD_AUTOGENERATESUPPLIERREF, autoGenerateSupplierRef.ToString().ToLower());

                // DisplayMultipleLocations
                bool multipleLocationsEnabled = erpData.GetBoolean(FIELD_DISPLAYMULTIPLELOCATIONS);
                CreateChildElement(element, FIELD_DISPLAYMULTIPLELOCATIONS, multipleLocationsEnabled.ToString().ToLower());

                // Extension entries are added last, so they follow the standard fields inside the
                // element.
                this.AddEntriesForExtensions(element, erpData, "ERPSettings");
                logger.Debug("Complete");
            }
            catch (Exception exception)
            {
                logger.Error(exception.Message, exception);
                // The original exception becomes the InnerException of a plain Exception with the
                // same message, so callers cannot catch the specific exception type directly.
                throw new Exception(exception.Message, exception);
            }
        }
    }
}
