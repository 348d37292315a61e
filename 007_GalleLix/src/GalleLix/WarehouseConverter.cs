/*
 * Converts a created warehouse record into a CRM "warehouse" element. It sets the id attribute
 * from PrimaryKey, then writes the warehouse type as text and an active flag that depends on that
 * type. Next it copies name, description, address and contact fields, adding each one only when it
 * has a value. Extension entries come last. The constants give the CRM-side element names, while
 * the ERP-side names are the literals passed to GetNamedValue. Null arguments throw before the try
 * block; any other error is logged and rethrown wrapped.
 */
using System;
using System.Xml;
using CalraVo.Services.Framework;

using Sage.Common.Helper;
using MideRio.Stock;

namespace GalleLix
{
    public class WarehouseConverter : CRMConverter
    {
        #region Constants

        public const string CRMENTITYNAME = "warehouse";
        /// <summary>
        /// These are the CRM child element names; some ERP source names differ, such as County
        /// being written as state.
        /// </summary>
        private const string ADDRESS_1 = "addressline1";
        private const string ADDRESS_2 = "addressline2";
        private const string ADDRESS_3 = "addressline3";
        private const string ADDRESS_4 = "addressline4";
        private const string CITY = "city";
        private const string STATE = "state";
        private const string CONTACT = "contact";
        private const string EMAIL_ADDRESS = "emailaddress";
        private const string FAX_NUMBER = "faxnumber";
        private const string POSTAL_NAME = "postalname";
        private const string POST_CODE = "postcode";
        private const string TELEPHONE_NUMBER = "telephonenumber";
        private const string WAREHOUSE_TYPE = "warehousetype";
        /// <summary>
        /// This is the tag passed to AddEntriesForExtensions.
        /// </summary>
        private const string WAREHOUSE = "Warehouse";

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

                WarehouseTypeEnum dataObject;

                // Unboxing to WarehouseTypeEnum throws NullReferenceException if the value is
                // missing, and InvalidCastException if it is of another type; either one is caught
                // below and rethrown wrapped.
                dataObject = (WarehouseTypeEnum)erpData.GetObject("WarehouseType");
                string warehouseType = EnumHelper.EnumToText(dataObject);

                CreateChildElement(element, WAREHOUSE_TYPE, warehouseType);
                // Only FinishedGoods and RawMaterials warehouses are marked active with "Y"; every
                // other type gets "N".
                CreateChildElement(element, FIELD_ACTIVE, (dataObject == WarehouseTypeEnum.FinishedGoods || dataObject == WarehouseTypeEnum.RawMaterials) ? "Y" : "N");

                CreateChildElementIfHasValue(element, FIELD_NAME, Utilities.GetNamedValue("Name", erpData.DataList));
                CreateChildElementIfHasValue(element, FIELD_DESCRIPTION, Utilities.GetNamedValue("Description", erpData.DataList));
                // This is separate from the id attribute: it is a child element holding a value
                // looked up under the FIELD_ID name.
                CreateChildElementIfHasValue(element, FIELD_ID, Utilities.GetNamedValue(FIELD_ID, erpData.DataList));
                CreateChildElementIfHasValue(element, ADDRESS_1, Utilities.GetNamedValue("AddressLine1", erpData.DataList));
                CreateChildElementIfHasValue(element, ADDRESS_2, Utilities.GetNamedValue("AddressLine2", erpData.DataList));
                CreateChildElementIfHasValue(element, ADDRESS_3, Utilities.GetNamedValue("AddressLine3", erpData.DataList));
                CreateChildElementIfHasValue(element, ADDRESS_4, Utilities.GetNamedValue("AddressLine4", erpData.DataList));
                CreateChildElementIfHasValue(element, CITY, Utilities.GetNamedValue("City", erpData.DataList));
                // The ERP County value is written to the CRM state element.
                CreateChildElementIfHasValue(element, STATE, Utilities.GetNamedValue("County", erpData.DataList));
                CreateChildElementIfHasValue(element, CONTACT, Utilities.GetNamedValue("Contact", erpData.DataList));
                CreateChildElementIfHasValue(element, EMAIL_ADDRESS, Utilities.GetNamedValue("EMailAddress", erpData.DataList));
                CreateChildElementIfHasValue(element, FAX_NUMBER, Utilities.GetNamedValue("FaxNumber", erpData.DataList));
                CreateChildElementIfHasValue(element, POSTAL_NAME, Utilities.GetNamedValue("PostalName", erpData.DataList));
                CreateChildElementIfHasValue(element, POST_CODE, Utilities.GetNamedValue("PostCode", erpData.DataList));
                CreateChildElementIfHasValue(element, TELEPHONE_NUMBER, Utilities.GetNamedValue("TelephoneNumber", erpData.DataList));

                AddEntriesForExtensions(element, erpData, WAREHOUSE);

                Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Skips only null values, so an empty string still produces an element.
        /// </summary>
        private void CreateChildElementIfHasValue(XmlElement element, string elementName, object value)
        {
            if (value != null)
            {
                CreateChildElement(element, elementName, value);
            }
        }

        #endregion
    }
}
