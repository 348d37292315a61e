/*
 * Builds the CRM XML element for a newly created stock item unit from values held in an ERPData
 * record. It overrides two CRMConverter members. CrmEntityName returns the stockitemunit name.
 * ConvertChangeLogCreated sets the id attribute, adds item and unit child elements, and appends
 * extension entries; base helpers supply FIELD_ID and the element-building calls.
 */
using System;
using System.Text;
using System.Xml;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// This class is responsible for converting the data between CRM and Prophet for the stock item unit entity.
    /// </summary>
    public class StockItemUnitConverter : CRMConverter
    {
        protected const string FIELD_ITEMID = "itemid";
        protected const string FIELD_UNITID = "unitID";

        public const string CRMENTITYNAME = "stockitemunit";

        #region Construction objects

        /// <summary>
        /// Constructor
        /// </summary>
        public StockItemUnitConverter()
            : base()
        {
        }

        #endregion

        protected override string CrmEntityName
        {
            get
            {
                return CRMENTITYNAME;
            }
        }

        /// <summary>
        /// All three arguments must be non-null. These checks sit outside the try, so an
        /// ArgumentNullException reaches the caller without being wrapped.
        /// </summary>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})",
                erpData, document, element));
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
                string primaryKeyValue = erpData.GetString("PrimaryKey");
                element.SetAttribute(FIELD_ID, primaryKeyValue);

                Object itemId = erpData.GetObject("StockItemPrimaryKey");
                // If GetObject returns null for this key, ToString throws, and the catch below
                // logs that error and rethrows it wrapped.
                CreateChildElement(element, FIELD_ITEMID, itemId.ToString());

                Object unitId = erpData.GetObject("UnitPrimaryKey");
                CreateChildElement(element, FIELD_UNITID, unitId.ToString());

                // Extension entries are added after the id, item and unit values are set, so they
                // come after those child elements.
                AddEntriesForExtensions(element, erpData, "StockItemUnit");

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception e)
            {
                Logger.GetLogger().Error(e.Message, e);
                // The message and inner exception are kept, but callers now catch a plain
                // Exception rather than the specific type.
                throw new Exception(e.Message, e);
            }
        }
    }
}
