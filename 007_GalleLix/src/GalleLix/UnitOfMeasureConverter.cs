#region
using System;
using System.Xml;
using CalraVo.Services.Framework;
#endregion

namespace GalleLix
{
    /// <summary>
    /// Turns an accounting unit of measure into the "uom" CRM entity.
    /// </summary>
    public class UnitOfMeasureConverter: CRMConverter
    {
        #region --- entity and field names ---

        public const string CRMENTITYNAME = "uom";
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
                // Every converted unit is sent as active. Nothing in the source record affects
                // this flag.
                CreateChildElement(element, FIELD_ACTIVE, "Y");

                var id = erpData.GetObject("PrimaryKey");
                // A null primary key fails here. The NullReferenceException is wrapped by the
                // catch below.
                element.SetAttribute(FIELD_ID, id.ToString());


                string code = erpData.GetString("Name");
                CreateChildElement(element, FIELD_NAME, code);
                // The unit name fills both the name and the description, because the source
                // provides no separate description.
                CreateChildElement(element, FIELD_DESCRIPTION, code);
                //Hardcode DEFAULT for familyID
                CreateChildElement(element, "familyid", "DEFAULT");

                var multipleOfBaseUnit = erpData.GetDecimal("MultipleOfBaseUnit");
                CreateChildElement(element, "units", multipleOfBaseUnit);

                bool defaultValue = erpData.GetBoolean(FIELD_DEFAULTVALUE);
                // Units use "Y" or "N" flags, unlike the "true" or "false" strings in the settings
                // converter.
                CreateChildElement(element, FIELD_DEFAULTVALUE, defaultValue ? "Y" : "N");

                this.AddEntriesForExtensions(element, erpData, "UOM");
                logger.Debug("Complete");
            }
            catch (Exception exception)
            {
                logger.Error(exception.Message, exception);
                throw new Exception(exception.Message, exception);
            }
        }
    }
}
