/*
 * Maps address fields between CRM names and ERP names in both directions.
 * GetTransactionRequestEntry turns one CRM field into an ERP-named DictionaryEntry, while
 * ConvertAddress writes an ERPData record into a CRM XML node as attributes and child elements. A
 * delete record gets only a state attribute and an id taken from ForeignID. A create record gets a
 * state attribute, an id from PrimaryKey, the full set of address children and any extension
 * entries. Any other change type leaves the node untouched. Several fields written on create, such
 * as shippostalname, shiptelephone, shipfax and shipemail, have no reverse case in the switch.
 */
using System;
using System.Collections;
using System.Xml;
using CalraVo.Services.Framework;

namespace GalleLix
{
    public class AddressConverter : CRMConverter
    {
        #region Constants

        /// <summary>
        /// Returned through CrmEntityName as this converter's entity name.
        /// </summary>
        public const string CRMENTITYNAME = "address";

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
        /// The switch compares names ordinally and case-sensitively, so any name not listed,
        /// including a capitalised one, leaves the entry null and is not mapped.
        /// </summary>
        protected override DictionaryEntry? GetTransactionRequestEntry(string name, string value)
        {
            DictionaryEntry? entry = null;

            switch (name)
            {
                case "address1":
                    entry = new DictionaryEntry("AddressLine1", value);
                    break;

                case "address2":
                    entry = new DictionaryEntry("AddressLine2", value);
                    break;

                case "address3":
                    entry = new DictionaryEntry("AddressLine3", value);
                    break;

                case "address4":
                    entry = new DictionaryEntry("AddressLine4", value);
                    break;

                case "city":
                    entry = new DictionaryEntry("AddressCity", value);
                    break;

                case "country":                    
                    entry = new DictionaryEntry("AddressCountry", value);
                    break;

                case "postcode":
                    entry = new DictionaryEntry("AddressPostCode", value);
                    break;

                // FIELD_STATE is not declared in this class; the same name serves here as a case
                // label, in ConvertAddress as the change-state attribute, and as the address-state
                // child element.
                case FIELD_STATE:
                    entry = new DictionaryEntry("AddressState", value);
                    break;

                case "shipcontact":
                    entry = new DictionaryEntry("AddressPostalContact", value);
                    break;

                case "primaryaddress":
                    // Convert.ToBoolean accepts "true" or "false" in any case, with surrounding
                    // whitespace; a null value gives false, and any other text throws
                    // FormatException. The entry then carries a bool, not the original string.
                    bool booleanValue = Convert.ToBoolean(value);
                    entry = new DictionaryEntry("PrimaryAddress", booleanValue);
                    break;

                case "type":
                    entry = new DictionaryEntry("Type", value);
                    break;
            }

            return entry;
        }

        /// <summary>
        /// This method convert an ERPData object into a XML structure which CRM can understand
        /// </summary>
        /// <param name="entry"></param>
        /// <param name="containingNode"></param>
        public void ConvertAddress(ERPData entry, XmlElement containingNode)
        {
            // Only Delete and Create are handled; every other change type adds nothing to the
            // node.
            if (entry.ChangeType == ERPChangeTypeEnum.Delete)
            {
                containingNode.SetAttribute(FIELD_STATE, FIELD_DELETED);
                // A delete takes its id from ForeignID while a create uses PrimaryKey; if the
                // value is absent, the ToString call throws NullReferenceException.
                object primaryKey = Utilities.GetNamedValue("ForeignID", entry.DataList);
                containingNode.SetAttribute(FIELD_ID, primaryKey.ToString());
            }
            else 
                if (entry.ChangeType == ERPChangeTypeEnum.Create)
                {
                    containingNode.SetAttribute(FIELD_STATE, FIELD_CREATED);

                    // Take the primary key Field
                    object primaryKey = Utilities.GetNamedValue("PrimaryKey", entry.DataList);
                    containingNode.SetAttribute(FIELD_ID, primaryKey.ToString());

                    object value = Utilities.GetNamedValue("AddressLine1", entry.DataList);
                    // These lines call CreateChildElement even when the lookup returns null,
                    // unlike shipcontact, primaryaddress and type below.
                    CreateChildElement(containingNode, "address1", value);

                    value = Utilities.GetNamedValue("AddressLine2", entry.DataList);
                    CreateChildElement(containingNode, "address2", value);

                    value = Utilities.GetNamedValue("AddressLine3", entry.DataList);
                    CreateChildElement(containingNode, "address3", value);

                    value = Utilities.GetNamedValue("AddressLine4", entry.DataList);
                    CreateChildElement(containingNode, "address4", value);

                    value = Utilities.GetNamedValue("AddressCity", entry.DataList);
                    CreateChildElement(containingNode, "city", value);

                    value = Utilities.GetNamedValue("AddressState", entry.DataList);
                    // This is a child element holding the address state, separate from the
                    // FIELD_STATE attribute set above on the same node.
                    CreateChildElement(containingNode, FIELD_STATE, value);

                    value = Utilities.GetNamedValue("AddressCountry", entry.DataList);
                    CreateChildElement(containingNode, "country", value);

                    value = Utilities.GetNamedValue("AddressPostCode", entry.DataList);
                    CreateChildElement(containingNode, "postcode", value);

                    value = Utilities.GetNamedValue("AddressPostalName", entry.DataList);
                    CreateChildElement(containingNode, "shippostalname", value);

                    value = Utilities.GetNamedValue("AddressPostalContact", entry.DataList);
                    // Contact is written only when present.
                    if (value != null)
                    {
                        CreateChildElement(containingNode, "shipcontact", value);
                    }

                    value = Utilities.GetNamedValue("AddressPostalTelephone", entry.DataList);
                    CreateChildElement(containingNode, "shiptelephone", value);

                    value = Utilities.GetNamedValue("AddressPostalFax", entry.DataList);
                    CreateChildElement(containingNode, "shipfax", value);

                    value = Utilities.GetNamedValue("AddressPostalEmail", entry.DataList);
                    CreateChildElement(containingNode, "shipemail", value);

                    value = Utilities.GetNamedValue("PrimaryAddress", entry.DataList);
                    if (value != null)
                    {
                        // bool.ToString gives "True" or "False", so lowercasing produces "true" or
                        // "false"; a missing value defaults to "false", so this element is always
                        // written.
                        CreateChildElement(containingNode, "primaryaddress", value.ToString().ToLower());
                    }
                    else
                    {
                        CreateChildElement(containingNode, "primaryaddress", "false");
                    }

                    value = Utilities.GetNamedValue("Type", entry.DataList);
                    if (value != null)
                    {
                        // Type is written only when present.
                        CreateChildElement(containingNode, "type", value.ToString());
                    }

                    // Extensions are appended only for creates, under the "Address" tag.
                    AddEntriesForExtensions(containingNode, entry, "Address");
                }
        }

        #endregion
    }
}
