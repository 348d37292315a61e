/*
 * Converts a created product-group record into a CRM "productfamily" element. It sets the id
 * attribute from PrimaryKey and marks the element active. It then writes the ERP Code as the name,
 * the description, and a value looked up under the FIELD_ID name, skipping any that are absent,
 * and finally adds extension entries. The argument checks run outside the try block; any other
 * failure is logged and rethrown wrapped.
 */
using System;
using System.Xml;
using CalraVo.Services.Framework;

namespace GalleLix
{
    public class ProductGroupConverter : CRMConverter
    {
        #region Constants

        public const string CRMENTITYNAME = "productfamily";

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

        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", erpData, document, element));

            if (erpData == null) { throw new ArgumentNullException("erpData"); }
            if (document == null) { throw new ArgumentNullException("document"); }
            if (element == null) { throw new ArgumentNullException("element"); }

            try
            {
                object primaryKey = Utilities.GetNamedValue("PrimaryKey", erpData.DataList);
                if (primaryKey != null)
                {
                    element.SetAttribute(FIELD_ID, primaryKey.ToString());
                }

                // Every product group is marked active with "Y", whatever the ERP data holds.
                CreateChildElement(element, FIELD_ACTIVE, "Y");

                object value = Utilities.GetNamedValue("Code", erpData.DataList);
                if (value != null)
                {
                    // The ERP Code, not a name field, becomes the CRM name element.
                    CreateChildElement(element, FIELD_NAME, value);
                }

                value = Utilities.GetNamedValue("Description", erpData.DataList);
                if (value != null)
                {
                    CreateChildElement(element, FIELD_DESCRIPTION, value);
                }

                // This value is looked up under the FIELD_ID name and written as a child element,
                // separate from the id attribute taken from PrimaryKey above.
                value = Utilities.GetNamedValue(FIELD_ID, erpData.DataList);
                if (value != null)
                {
                    CreateChildElement(element, FIELD_ID, value);
                }

                AddEntriesForExtensions(element, erpData, "ProductGroup");

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                // The original exception is kept as InnerException under the same message.
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion
    }
}
