/*
 * Converts a created country-code record from the ERP into its CRM XML element. It sets the id
 * attribute from PrimaryKey, then adds code and name child elements when they are present,
 * followed by extension entries. The null checks run before the try block, so an
 * ArgumentNullException reaches the caller unwrapped. Any later failure is logged and rethrown
 * inside a plain Exception.
 */
using System;
using System.Xml;
using CalraVo.Services.Framework;

namespace GalleLix
{
    public class CountryCodeConverter : CRMConverter
    {
        #region Constants

        public const string CRMENTITYNAME = "countrycode";

        #endregion

        #region Properties

        /// <summary>
        /// Define the name of the CRM specific implemnetation which will be called for dynamic data mapping.
        /// </summary>
        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only the created change type is overridden here; other change types are left to the base
        /// class.
        /// </summary>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            // Logging comes before the null checks, so the log also records calls that then fail.
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));

            if (erpData == null) { throw new ArgumentNullException("erpData"); }
            if (document == null) { throw new ArgumentNullException("document"); }
            if (element == null) { throw new ArgumentNullException("element"); }

            try
            {
                object primaryKey = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
                // A missing key leaves the element without an id attribute instead of failing.
                if (primaryKey != null)
                {
                    element.SetAttribute(FIELD_ID, primaryKey.ToString());
                }

                object value = Utilities.GetNamedValue("Code", erpData.DataList);
                if (value != null)
                {
                    CreateChildElement(element, FIELD_CODE, value);
                }

                value = Utilities.GetNamedValue("Name", erpData.DataList);
                if (value != null)
                {
                    CreateChildElement(element, FIELD_NAME, value);
                }

                AddEntriesForExtensions(element, erpData, "CountryCode");

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                // The new Exception keeps the original message and holds the original as
                // InnerException, so its specific type is lost to callers that catch by type.
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion
    }
}
