using System;
using System.Xml;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;
using MideRio.Commercials;

namespace GalleLix
{
    /// <summary>
    /// Maps an accounting price band to the CRM "pricinglist" entity.
    /// </summary>
    public class PriceBandConverter : CRMConverter
    {
        public const string CRMENTITYNAME = "pricinglist";

        /// <summary>
        /// Constructor
        /// </summary>
        public PriceBandConverter()
        {
        }

        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        #region Protected methods

        /// <summary>
        /// Convert any created change log items into a BP
        /// </summary>
        /// <param name="erpData">The ERPData reader returned on a 'GetObjects' call.</param>
        /// <param name="document">The XML document to convert the ERPData items to.</param>
        /// <param name="element">The element to add all the processed data to.</param>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));

            // Arg verification.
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
                object value = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
                // A missing primary key gives an empty id. The CRM id is always sent empty for
                // created price bands.
                element.SetAttribute(FIELD_ID, value != null ? value.ToString() : string.Empty);
                element.SetAttribute(FIELD_CRMID, string.Empty);

                CreateChildElement(element, FIELD_ACTIVE, "Y");

                value = Utilities.GetNamedValue("IsStandardBand", erpData.DataList);
                // Convert.ToBoolean treats a missing value as false, so only a band that is
                // explicitly flagged standard becomes the default.
                bool isDefaultPricingBand = Convert.ToBoolean(value);
                // Cyralia only supports a single (one only) default pricing band, so ensure that we only set the standard price band to be default
                CreateChildElement(element, FIELD_DEFAULTVALUE, isDefaultPricingBand ? "Y" : string.Empty);
                // Both default flags follow the same rule, "Y" or empty, never "N".
                CreateChildElement(element, FIELD_ERPDEFAULTVALUE, isDefaultPricingBand ? "Y" : string.Empty);

                value = Utilities.GetNamedValue("Description", erpData.DataList);
                CreateChildElement(element, FIELD_DESCRIPTION, value != null ? value.ToString() : string.Empty);

                value = Utilities.GetNamedValue("Name", erpData.DataList);
                CreateChildElement(element, FIELD_NAME, value != null ? value.ToString() : string.Empty);

                // ADDITIONAL EXTENSION FIELDS
                AddEntriesForExtensions(element, erpData, "PriceBand");

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                // Rewrapped in a plain Exception with the same message. The original stays as the
                // inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion
    }
}
