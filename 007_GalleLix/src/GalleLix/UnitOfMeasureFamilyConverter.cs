using System;
using System.Xml;

using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;
using MideRio.Commercials;


namespace GalleLix
{
    /// <summary>
    /// Maps a unit-of-measure family to the CRM "uomfamily" entity. Families have no name of their
    /// own, so one is built from the key.
    /// </summary>
    public class UnitOfMeasureFamilyConverter : CRMConverter
    {
        public const string CRMENTITYNAME = "uomfamily";

        /// <summary>
        /// Declared here, but not used in this file.
        /// </summary>
        public const string CHANGE_FAMILYID = "9999";

        /// <summary>
        /// Constructor
        /// </summary>
        public UnitOfMeasureFamilyConverter()
        {
        }

        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        #region Protected methods

        /// <summary>
        /// Convert any created change log items into a UOM family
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
                // Unlike the other converters, a missing PrimaryKey throws here on ToString rather
                // than producing an empty id.
                object value = erpData.GetObject("PrimaryKey");
                element.SetAttribute(FIELD_ID, value.ToString());
                
                // Only DB changes are active. Any other change type is sent as inactive "N".
                string active = erpData.ChangeType == ERPChangeTypeEnum.erpctDBChange ? "Y" : "N";
                CreateChildElement(element, FIELD_ACTIVE, active);

                // The key is zero-padded to 10 digits so that sorting by name follows numeric
                // order. For example, key 42 gives "Sage 200 UOM Family 0000000042", which sorts
                // before key 100.
                string name = "Sage 200 UOM Family " + value.ToString().PadLeft(10, '0');  // for CRM an order by is run on the name field
                CreateChildElement(element, FIELD_NAME, name);

                CreateChildElement(element, FIELD_DESCRIPTION, name);

                // Always false, so every family is sent with a default value of "N".
                bool offeredForSale = false;
                CreateChildElement(element, FIELD_DEFAULTVALUE, offeredForSale ? "Y" : "N");

                // ADDITIONAL EXTENSION FIELDS
                AddEntriesForExtensions(element, erpData, "UOMFamily");

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion
    }
}
