using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;
using MideRio.Commercials;

namespace GalleLix
{
    /// <summary>
    /// Builds the CRM "person" XML from a person change record, with nested phones, emails and a
    /// single website value.
    /// </summary>
    public class PersonConverter : CRMConverter
    {
        /// <summary>
        /// Field for a primary person - m:n relationship between a company and a person which identifies the default person for the company.
        /// </summary>
        public const string FIELD_PRIMARYPERSON = "primaryperson";
        /// <summary>
        /// Field for the card type.
        /// </summary>
        public const string FIELD_TYPE = "type";
        /// <summary>
        /// Field for the company primary key ID.
        /// </summary>
        public const string FIELD_COMPANYID = "companyid";
        /// <summary>
        /// Field for the salutation (Mr, Mrs, Miss, Ms).
        /// </summary>
        public const string FIELD_SALUTATION = "salutation";
        /// <summary>
        /// Field for the first name of the contact.
        /// </summary>
        public const string FIELD_FIRSTNAME = "firstname";
        /// <summary>
        /// Field for the last name of the contact.
        /// </summary>
        public const string FIELD_LASTNAME = "lastname";
        /// <summary>
        /// Field for the Middle name of the contact.
        /// </summary>
        public const string FIELD_MIDDLENAME = "middlename";
        /// <summary>
        /// Field for the Suffix of the contact.
        /// </summary>
        public const string FIELD_SUFFIX = "suffix";
        /// <summary>
        /// Field for the Gender of the contact.
        /// </summary>
        public const string FIELD_GENDER = "gender";
        /// <summary>
        /// Field for the title of the contact.
        /// </summary>
        public const string FIELD_TITLE = "title";
        /// <summary>
        /// Field for the title code of the contact.
        /// </summary>
        public const string FIELD_TITLECODE = "titlecode";
        /// <summary>
        /// Field for the department of this contact.
        /// </summary>
        public const string FIELD_DEPARTMENT = "department";
        /// <summary>
        /// Field for the company status and relationship to this contact.
        /// </summary>
        public const string FIELD_STATUS = "status";
        /// <summary>
        /// Field for the marketing source of this contact.
        /// </summary>
        public const string FIELD_SOURCE = "source";
        /// <summary>
        /// Field for the territory of this contact.
        /// </summary>
        public const string FIELD_TERRITORY = "territory";
        /// <summary>
        /// Field for the web site of the contact.
        /// </summary>
        public const string FIELD_WEBSITE = "website";
        /// <summary>
        /// Field for the Segment ID.
        /// </summary>
        public const string FIELD_SEGMENTID = "segmentid";
        /// <summary>
        /// Field for the Account ID.
        /// </summary>
        public const string FIELD_ACCOUNTID = "accountid";
        /// <summary>
        /// CRM Entity that this Converter represents.
        /// </summary>
        public const string CRMENTITYNAME = "person";

        /// <summary>
        /// Created on first use of ReturnEmptyStringForNode and then reused, so every call returns
        /// the same list instance.
        /// </summary>
        private List<string> nodeNames;

        /// <summary>
        /// Constructor
        /// </summary>
        public PersonConverter()
        {
        }

        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        /// <summary>
        /// Lists the person fields that the base converter treats specially for empty values; here
        /// the middle name and website.
        /// </summary>
        protected override System.Collections.Generic.List<string> ReturnEmptyStringForNode
        {
            get 
            {
                if (nodeNames == null)
                {
                    nodeNames = new List<string>(new string[] { FIELD_MIDDLENAME, FIELD_WEBSITE });
                }
                return nodeNames; 
            }
        }

        /// <summary>
        /// Convert a phone update record into a phone XML element.
        /// </summary>
        /// <param name="phoneRecord"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private XmlElement ConvertPhoneRecord(ERPData phoneRecord, XmlDocument document, string type)
        {
            // Logs the arguments on entry, so a null phoneRecord or type still reaches the log
            // before the first dereference below.
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", phoneRecord, document, type));

            XmlElement phone = null;
            object value = null;
            string countrycode = string.Empty;
            string areacode = string.Empty;
            string number = string.Empty;
            string extension = string.Empty;

            // Only "business", "mobile" and "fax" are matched, in any case. Any other type leaves
            // the three parts as empty strings, and the element is still built.
            switch (type.ToLower())
            {
                case "business":
                    // Each part must be present in the record, or GetAndCheckNamedValue throws. A
                    // present value that is not a string becomes null through "as", and the
                    // empty-string fallbacks further down cover that case.
                    countrycode = GetAndCheckNamedValue("TelephoneCountryCode", phoneRecord.DataList) as string;
                    areacode = GetAndCheckNamedValue("TelephoneAreaCode", phoneRecord.DataList) as string;
                    number = GetAndCheckNamedValue("TelephoneSubscriberNumber", phoneRecord.DataList) as string;
                    break;
                case "mobile":
                    countrycode = GetAndCheckNamedValue("MobileCountryCode", phoneRecord.DataList) as string;
                    areacode = GetAndCheckNamedValue("MobileAreaCode", phoneRecord.DataList) as string;
                    number = GetAndCheckNamedValue("MobileSubscriberNumber", phoneRecord.DataList) as string;
                    break;
                case "fax":
                    countrycode = GetAndCheckNamedValue("FaxCountryCode", phoneRecord.DataList) as string;
                    areacode = GetAndCheckNamedValue("FaxAreaCode", phoneRecord.DataList) as string;
                    number = GetAndCheckNamedValue("FaxSubscriberNumber", phoneRecord.DataList) as string;
                    break;
            }

            // The element is always marked as created, and the id is left empty when the record
            // has no primary key.
            phone = document.CreateElement("phone");
            phone.SetAttribute(FIELD_STATE, FIELD_CREATED);
            value = GetAndCheckNamedValue("PrimaryKey", phoneRecord.DataList);
            phone.SetAttribute(FIELD_ID, value != null ? value.ToString() : string.Empty);
            CreateChildElement(phone, "countrycode", countrycode != null ? countrycode : string.Empty);
            CreateChildElement(phone, "areacode", areacode != null ? areacode : string.Empty);
            CreateChildElement(phone, "number", number != null ? number : string.Empty);
            
            // The type is written exactly as passed in, so the case the caller uses ("Business",
            // "mobile", "fax") is what the CRM receives.
            CreateChildElement(phone, FIELD_TYPE, type);
            AddEntriesForExtensions(phone, phoneRecord, "Phone");

            Logger.GetLogger().Debug(string.Format("Complete"));

            return phone;
        }

        /// <summary>
        /// Convert a web update record to a web address XML element.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private XmlElement ConvertWebAddressRecord(ERPData record, XmlDocument document)
        {
            // Returns null when the record has no DefaultWeb value, so callers must check before
            // appending.
            XmlElement webAddress = null;
            object value = Utilities.GetNamedValue("DefaultWeb", record.DataList);
            if (value != null)
            {
                // populate the "web" node and append the replicated id
                webAddress = document.CreateElement("web");
                webAddress.SetAttribute(FIELD_STATE, FIELD_CREATED);
                // The webaddress child is filled from this PrimaryKey value, because value is
                // reassigned here and no longer holds DefaultWeb.
                value = Utilities.GetNamedValue("PrimaryKey", record.DataList);
                if (value != null)
                {
                    webAddress.SetAttribute(FIELD_ID, value.ToString());
                }
                CreateChildElement(webAddress, "webaddress", value);
            }
            return webAddress;
        }

        /// <summary>
        /// Convert a email update record to an email XML element.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private XmlElement ConvertEmailRecord(ERPData record, XmlDocument document)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1})", record, document));

            // Stays null when the record has no Email value, and the caller then skips the record.
            XmlElement e = null;

            // get the email off of the updatedata list
            object value = Utilities.GetNamedValue("Email", record.DataList);
            if (value != null)
            {
                // State and id are set after the children are created. The order makes no
                // difference to the XML attributes.
                e = document.CreateElement("email"); // populate the "email" node
                CreateChildElement(e, "emailaddress", value);
                CreateChildElement(e, FIELD_TYPE, "Business");
                e.SetAttribute(FIELD_STATE, FIELD_CREATED);
                value = Utilities.GetNamedValue("PrimaryKey", record.DataList);
                if (value != null)
                {
                        e.SetAttribute(FIELD_ID, value.ToString());
                }
            }

            Logger.GetLogger().Debug(string.Format("Complete"));

            return e;
        }

        /// <summary>
        /// Convert a web update record to a web XML element.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        private XmlElement ConvertWebsiteRecord(ERPData record, XmlDocument document)
        {
            // Mirrors ConvertEmailRecord but reads "Web" and emits a "web" node with type
            // Business.
            Logger.GetLogger().Debug(string.Format("({0}, {1})", record, document));

            XmlElement w = null;

            // get the website off of the updatedata list
            object value = Utilities.GetNamedValue("Web", record.DataList);
            if (value != null)
            {
                w = document.CreateElement("web"); // populate the "web" node
                CreateChildElement(w, "webaddress", value);
                CreateChildElement(w, FIELD_TYPE, "Business");
                w.SetAttribute(FIELD_STATE, FIELD_CREATED);
                value = Utilities.GetNamedValue("PrimaryKey", record.DataList);
                if (value != null)
                {
                    w.SetAttribute(FIELD_ID, value.ToString());
                }
            }

            Logger.GetLogger().Debug(string.Format("Complete"));

            return w;
        }

        /// <summary>
        /// This method takes the a constant string to find in the data list and gets the value.
        /// It checks if the value is null and throws an application exception if it is. Otherwise the value is returned.
        /// </summary>
        /// <param name="sConst">The constant string to look for.</param>
        /// <param name="DataList">The dictionary to look in for the constant string.</param>
        /// <returns>value of constant string</returns>
        /// <exception cref="System.ApplicationException">the value found is null</exception>
        private object GetAndCheckNamedValue(string sConst, Dictionary<string, object> DataList)
        {
            // Unlike Utilities.GetNamedValue, a missing or null value here is fatal. It is logged
            // and thrown as an ApplicationException, which stops conversion of the whole record.
            object value = Utilities.GetNamedValue(sConst, DataList);
            if (value == null)
            {
                string errorMsg = string.Format("Utilities.GetNamedValue({0}, {1}) returned null.", sConst, DataList);
                Logger.GetLogger().Fatal(errorMsg);
                throw new ApplicationException(errorMsg);
            }
            return value;
        }

        /// <summary>
        /// This method takes in a string telephone type constant and creates the needed child telephone type elements.
        /// </summary>
        /// <param name="sName"></param>
        /// <param name="DataList"></param>
        /// <param name="document"></param>
        /// <param name="phones"></param>
        /// <param name="phonetype"></param>
        private void GetAndAddPhoneNumbers(string sName, Dictionary<string, object> DataList, XmlDocument document, XmlElement phones, string phonetype)
        {
            // A missing list, a value that is not an ArrayList, or an empty list all add nothing.
            // Any item that is not ERPData makes the foreach throw InvalidCastException.
            object value = Utilities.GetNamedValue(sName, DataList);
            ArrayList updateList = value as ArrayList;
            if (updateList != null && updateList.Count > 0)
            {
                foreach (ERPData updateRec in updateList)
                {
                    XmlElement phone = ConvertPhoneRecord(updateRec, document, phonetype);
                    if (phone != null)
                    {
                        phones.AppendChild(phone);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the correct transaction request entry for the specified parameter.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override DictionaryEntry? GetTransactionRequestEntry(string name, string value)
        {
            // Stays null for any name not handled below, which tells the caller that the field has
            // no transaction request mapping.
            DictionaryEntry? entry = null;
            switch (name)
            {
                case FIELD_ACCOUNTID:
                    entry = new DictionaryEntry("AccountID", value);
                    break;
                case FIELD_COMPANYID:
                    // The key is spelled "ComapnyID" exactly as written. Whatever reads these
                    // entries matches on this spelling, so it must not be changed on its own.
                    entry = new DictionaryEntry("ComapnyID", value);
                    break;
                case FIELD_DEPARTMENT:
                    entry = new DictionaryEntry("Department", value);
                    break;
                case FIELD_FIRSTNAME:
                    entry = new DictionaryEntry("FirstName", value);
                    break;
                case FIELD_GENDER:
                    entry = new DictionaryEntry("Gender", value);
                    break;
                case FIELD_LASTNAME:
                    entry = new DictionaryEntry("LastName", value);
                    break;
                case FIELD_MIDDLENAME:
                    entry = new DictionaryEntry("MiddleName", value);
                    break;
                case FIELD_PRIMARYPERSON:
                    entry = new DictionaryEntry("PrimaryPerson", value);
                    break;
                case FIELD_SALUTATION:
                    entry = new DictionaryEntry("Salutation", value);
                    break;
                case FIELD_SEGMENTID:
                    entry = new DictionaryEntry("SegmentID", value);
                    break;
                case FIELD_SOURCE:
                    entry = new DictionaryEntry("Source", value);
                    break;
                case FIELD_STATUS:
                    entry = new DictionaryEntry("Status", value);
                    break;
                case FIELD_SUFFIX:
                    entry = new DictionaryEntry("Suffix", value);
                    break;
                case FIELD_TERRITORY:
                    entry = new DictionaryEntry("Territory", value);
                    break;
                case FIELD_TITLE:
                    entry = new DictionaryEntry("Title", value);
                    break;
                case FIELD_TITLECODE:
                    entry = new DictionaryEntry("TitleCode", value);
                    break;
                case FIELD_TYPE:
                    entry = new DictionaryEntry("Type", value);
                    break;
                case FIELD_WEBSITE:
                    entry = new DictionaryEntry("WebSite", value);
                    break;
            }
            return entry;
        }

        /// <summary>
        /// Convert a person change entry into a person XML element.
        /// </summary>
        /// <param name="change">The collection of ERPData items that make up the person.</param>
        /// <param name="document">The xml document to the XML element to.</param>
        /// <returns></returns>
        public XmlElement ConvertPerson(ERPData change, XmlDocument document)
        {
            // Logs the arguments before validation, so null-argument calls are still recorded.
            Logger.GetLogger().Debug(string.Format("({0}, {1})", change, document));

            string errorMsg = string.Empty;

            // Arg verification.
            if (change == null)
            {
                throw new ArgumentNullException("change", "Cannot process a Null change.");
            }
            if (change.DataList == null)
            {
                throw new ArgumentNullException("change", "Cannot process an ERPData with a null DataList collection.");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document", "Cannot process a Null document.");
            }
            
            try
            {
                object value = null;
                XmlElement personComponent = document.CreateElement(CRMENTITYNAME);
                if (personComponent == null)
                {
                    errorMsg = string.Format("document.CreateElement(\"person\") returned null.");
                    Logger.GetLogger().Fatal(errorMsg);
                    throw new ApplicationException(errorMsg);
                }

                // An ID change is emitted as a deletion of the ForeignID. A DB change is emitted
                // as a full creation. Any other change type yields an element with no state or id.
                if (change.ChangeType == ERPChangeTypeEnum.erpctIDChange)
                {
                    personComponent.SetAttribute(FIELD_STATE, FIELD_DELETED);
                    value = GetAndCheckNamedValue("ForeignID", change.DataList);
                    personComponent.SetAttribute(FIELD_ID, value.ToString());
                }
                else if (change.ChangeType == ERPChangeTypeEnum.erpctDBChange)
                {
                    // if it's a created change, create the supporting object components
                    personComponent.SetAttribute(FIELD_STATE, FIELD_CREATED);
                    value = GetAndCheckNamedValue("PrimaryKey", change.DataList);
                    personComponent.SetAttribute(FIELD_ID, value.ToString());

                    // salutation
                    value = GetAndCheckNamedValue("Salutation", change.DataList);
                    CreateChildElement(personComponent, FIELD_SALUTATION, value);

                    // First name
                    value = GetAndCheckNamedValue("FirstName", change.DataList);
                    CreateChildElement(personComponent, FIELD_FIRSTNAME, value);

                    // Middle name
                    value = GetAndCheckNamedValue("MiddleName", change.DataList);
                    CreateChildElement(personComponent, FIELD_MIDDLENAME, value);

                    // Last name
                    value = GetAndCheckNamedValue("LastName", change.DataList);
                    CreateChildElement(personComponent, FIELD_LASTNAME, value);

                    // contact name
                    Utilities.GetNamedValue("ContactName", change.DataList, string.Empty);

                    // primary person
                    bool defaultContact = Utilities.GetNamedValue("DefaultContact", change.DataList, false);
                    CreateChildElement(personComponent, FIELD_PRIMARYPERSON, defaultContact ? bool.TrueString.ToLower() : bool.FalseString.ToLower());

                    // ADDITIONAL EXTENSION FIELDS
                    AddEntriesForExtensions(personComponent, change, "Person");

                    // get all of the phone numbers
                    XmlElement phones = document.CreateElement("phones");
                    if (phones == null)
                    {
                        errorMsg = string.Format("document.CreateElement(\"phones\") returned null.");
                        Logger.GetLogger().Fatal(errorMsg);
                        throw new ApplicationException(errorMsg);
                    }
                    personComponent.AppendChild(phones);

                    // get all of the telephone types into an attribute
                    GetAndAddPhoneNumbers("TelephoneList", change.DataList, document, phones, "Business");
                    GetAndAddPhoneNumbers("MobileList", change.DataList, document, phones, "mobile");
                    GetAndAddPhoneNumbers("FaxList", change.DataList, document, phones, "fax");

                    // get all of the emails
                    value = Utilities.GetNamedValue("EmailList", change.DataList);
                    ArrayList emailList = value as ArrayList;
                    // The emails container is added only when at least one email record exists. It
                    // can still end up empty if no record has an Email value.
                    if (emailList != null && emailList.Count > 0)
                    {
                        XmlElement emails = document.CreateElement("emails");
                        personComponent.AppendChild(emails);

                        foreach (ERPData emailRec in emailList)
                        {
                            XmlElement email = ConvertEmailRecord(emailRec, document);
                            if (email != null)
                            {
                                emails.AppendChild(email);
                            }
                        }
                    }

                    // get all of the web addresses
                    value = Utilities.GetNamedValue("WebList", change.DataList);
                    // Only the first web record is read, and its DefaultWeb becomes a flat website
                    // child rather than a nested web element.
                    ArrayList webAddresseList = value as ArrayList;
                    if (webAddresseList != null && webAddresseList.Count > 0)
                    {
                        ERPData producerRecord = webAddresseList[0] as ERPData;
                        if (producerRecord != null)
                        {
                            value = Utilities.GetNamedValue("DefaultWeb", producerRecord.DataList);
                            if (value != null)
                            {
                                CreateChildElement(personComponent, FIELD_WEBSITE, value.ToString());
                            }
                        }
                    }
                }

                Logger.GetLogger().Debug(string.Format("Sucess: {0}", personComponent));
                // return the person component
                return personComponent;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Error: {0}", ex.Message), ex);
                // "throw ex" resets the stack trace to this line; only the logged exception keeps
                // the original trace.
                throw ex;
            }
        }
    }
}
