/*
 * Translates account records between the ERP data shape and CRM XML. ConvertChangeLogCreated reads
 * named values from an ERPData record and writes them as child elements of a CRM element. It then
 * appends nested phones, addresses and people built from the record's sub-lists, handing addresses
 * to AddressConverter and people to PersonConverter. GetTransactionRequestEntry goes the other
 * way, turning one CRM field name and string value into the ERP key/value pair, and falls back to
 * field extensions registered under "Account". Both directions share the field-name constants and
 * mirror the payment-terms-basis offset, so a change to one mapping needs its counterpart changed
 * too.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using MideRio.Financials;
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.Framework;

namespace GalleLix
{
    /// <summary>
    /// Account-specific mapping that plugs into CRMConverter through the overridden CrmEntityName,
    /// ReturnEmptyStringForNode, ConvertChangeLogCreated and GetTransactionRequestEntry members;
    /// CompanyConverter inherits all of it and changes only the entity name.
    /// </summary>
    public class AccountConverter : CRMConverter
    {
        #region CONSTANTS

        /// <summary>
        /// Returned by CrmEntityName; CompanyConverter declares its own constant of the same name
        /// for its own override.
        /// </summary>
        public const string CRMENTITYNAME = "account";

        private const string NODE_LOCAL_NAME = "state";
        private const string NODE_CREATED = "Created";
        private const string NODE_DELETED = "Deleted";

        /// <summary>
        /// Same text as FIELD_PHONE_TYPE; in GetTransactionRequestEntry this name resolves to the
        /// ERP key AccountType.
        /// </summary>
        private const string FIELD_TYPE = "type";
        private const string FIELD_CREDITLIMIT = "creditlimit";
        private const string FIELD_ERPDELETED = "erpdeleted";

        private const string FIELD_PEOPLE = "people";
        private const string FIELD_CURRENCYID = "currencyid";
        private const string FIELD_DISCOUNTGROUPID = "discountgroupid";
        private const string FIELD_VALUEDISCOUNTGROUPID = "valuediscountgroupid";
        private const string FIELD_INVOICEDISCOUNTPERC = "invoicediscountperc";
        private const string FIELD_LINEDISCOUNTPERC = "linediscountperc";

        private const string FIELD_ADDRESS = "address";
        private const string FIELD_ADDRESSES = "addresses";

        private const string FIELD_PHONE = "phone";
        private const string FIELD_PHONES = "phones";
        /// <summary>
        /// Each phone constant is used both as the key read from a phone's DataList and as the name
        /// of the XML child element written, so renaming one changes both sides.
        /// </summary>
        public const string FIELD_PHONE_TYPE = "type";
        public const string FIELD_PHONE_CONTRYCODE = "countrycode";
        public const string FIELD_PHONE_AREACODE = "areacode";
        public const string FIELD_PHONE_NUMBER = "number";
        public const string FIELD_PHONE_SEGMENTID = "segmentid";

        /// <summary>
        /// Used as the attribute name on each phone element, with NODE_CREATED as its value.
        /// </summary>
        private const string FIELD_ATTRIBUTE_STATE = "state";
        private const string FIELD_ONHOLD = "onhold";
        private const string FIELD_PAYMENTTERMS = "payterms";
        private const string FIELD_TERMSAGREED = "termsagreed";
        private const string FIELD_BALANCE = "balance";
        private const string FIELD_TAXRATE = "taxrateid";
        private const string FIELD_ACCOUNTINGTYPE = "accountingtype";
        private const string FIELD_EARLYSETTLEMENTDISCOUNT = "earlysettlementdiscperc";
        private const string FIELD_REFERENCE = "reference";
        private const string FIELD_PAYMENTTERMSBASISID = "paytermsbasisid";

        private const string FIELD_COUNTRYCODEID = "countrycodeid";
        private const string FIELD_TAXREGNUMBER = "taxregnumber";
        private const string FIELD_ORDERPRIORITY = "orderpriority";
        private const string FIELD_SHORTNAME = "shortname";
        private const string FIELD_EARLYSETTLEMENTDAYS = "earlysettdays";


        /// <summary>
        /// The CRM name carries an erp prefix while the ERP key is ERPPricingListID, which is read
        /// with GetObject rather than GetNamedValue.
        /// </summary>
        private const string FIELD_PRICINGLISTID = "erppricinglistid";


        private const string FIELD_WEBSITE = "website";
        #endregion


        #region CONSTRUCTOR
        public AccountConverter()
        {
        }
        #endregion

        #region PROPERTIES

        protected override string CrmEntityName
        {
            get { return CRMENTITYNAME; }
        }

        /// <summary>
        /// Built on first read and cached in nodeNames, so every later call returns the same list
        /// instance.
        /// </summary>
        protected override List<string> ReturnEmptyStringForNode
        {
            get
            {
                if (nodeNames == null)
                {
                    // used to ensure that empty elements exist in the for for deserialization
                    nodeNames = new List<string>
                                    {
                                        FIELD_WEBSITE,
                                        FIELD_TAXREGNUMBER,
                                        FIELD_ORDERPRIORITY
                                    };
                }
                return nodeNames;
            }
        }

        /// <summary>
        /// Written outward by ConvertChangeLogCreated; GetTransactionRequestEntry has no case for
        /// it, so an incoming value goes through the extension lookup in the default branch.
        /// </summary>
        public const string FIELD_AVAILABLECREDIT = "availablecredit";
        /// <summary>
        /// Backing cache for ReturnEmptyStringForNode, null until that property is first read.
        /// </summary>
        private List<string> nodeNames;

        #endregion

        #region METHODS

        /// <summary>
        /// Fills element with the account's fields and nested collections from erpData, using
        /// document to create the nested elements; all three arguments must be non-null. Scalar
        /// values are written in a fixed order before extensions, phones, addresses and people, and
        /// any exception inside is logged and rethrown wrapped with the same message.
        /// </summary>
        protected override void ConvertChangeLogCreated(ERPData erpData, XmlDocument document, XmlElement element)
        {
            Logger.GetLogger().Debug(String.Format("({0}, {1}, {2})", erpData, document, element));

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
                // erp primary key
                object pk = erpData.GetObject("PrimaryKey");
                // The ERP primary key becomes the element's id attribute and is also the prefix of
                // every phone id built below.
                element.SetAttribute(FIELD_ID, pk.ToString());

                object o = Utilities.GetNamedValue("ERPDeleted", erpData.DataList);
                if (o != null)
                {
                    CreateChildElement(element, FIELD_ERPDELETED, o);
                }

                o = Utilities.GetNamedValue("AccountName", erpData.DataList);
                CreateChildElement(element, FIELD_NAME, o);

                // Read as a string through GetString, unlike the neighbouring values, which are
                // passed on as raw objects.
                var type = erpData.GetString("AccountType");

                CreateChildElement(element, FIELD_TYPE, type);

                o = Utilities.GetNamedValue("CreditLimit", erpData.DataList);
                CreateChildElement(element, FIELD_CREDITLIMIT, o);
                o = Utilities.GetNamedValue("ERPDeleted", erpData.DataList);
                CreateChildElement(element, FIELD_ERPDELETED, o);
                o = Utilities.GetNamedValue("Currency", erpData.DataList);
                CreateChildElement(element, FIELD_CURRENCYID, o);
                o = Utilities.GetNamedValue("AccountBalance", erpData.DataList);
                CreateChildElement(element, FIELD_BALANCE, o);
                o = Utilities.GetNamedValue("OnHold", erpData.DataList);
                CreateChildElement(element, FIELD_ONHOLD, o);

                o = Utilities.GetNamedValue("TermsAgreed", erpData.DataList);
                // Written in lower-cased string form, so a boolean True becomes "true"; a null
                // TermsAgreed value makes ToString throw, which the outer catch logs and rethrows.
                CreateChildElement(element, FIELD_TERMSAGREED, o.ToString().ToLower());
                o = Utilities.GetNamedValue("TaxRate", erpData.DataList);
                CreateChildElement(element, FIELD_TAXRATE, o);
                o = Utilities.GetNamedValue("TaxRegistrationNumber", erpData.DataList);
                CreateChildElement(element, FIELD_TAXREGNUMBER, o);

                o = Utilities.GetNamedValue("PaymentTerms", erpData.DataList);
                CreateChildElement(element, FIELD_PAYMENTTERMS, o);

                // The ERP enumeration is shifted up by one for the CRM id, e.g. a PaymentTermsBase
                // of 0 is written as "1", and GetTransactionRequestEntry subtracts the one again.
                // Convert.ToInt32 reads null as 0, so a missing value is written as "1"; a
                // non-numeric value is logged and rethrown.
                o = Utilities.GetNamedValue("PaymentTermsBase", erpData.DataList);
                try
                {
                    var paymentTermsBasis = Convert.ToInt32(o);
                    paymentTermsBasis = paymentTermsBasis + 1;
                    o = paymentTermsBasis.ToString();
                }
                catch (Exception ex)
                {
                    Logger.Error("Error converting object value of enumerated PaymantTermsBasis", ex);
                    throw new Exception("Error converting object value of enumerated PaymantTermsBasis", ex);
                }
                CreateChildElement(element, FIELD_PAYMENTTERMSBASISID, o);

                o = Utilities.GetNamedValue("AccountingType", erpData.DataList);
                CreateChildElement(element, FIELD_ACCOUNTINGTYPE, o);

                o = Utilities.GetNamedValue("EarlySettlementDiscount", erpData.DataList);
                CreateChildElement(element, FIELD_EARLYSETTLEMENTDISCOUNT, o);

                o = Utilities.GetNamedValue("SettlementDays", erpData.DataList);
                CreateChildElement(element, FIELD_EARLYSETTLEMENTDAYS, o);

                o = Utilities.GetNamedValue("DiscountGroup", erpData.DataList);
                CreateChildElement(element, FIELD_DISCOUNTGROUPID, o);

                o = Utilities.GetNamedValue("ValueDiscountGroup", erpData.DataList);
                CreateChildElement(element, FIELD_VALUEDISCOUNTGROUPID, o);

                o = Utilities.GetNamedValue("InvoiceDiscount", erpData.DataList);
                CreateChildElement(element, FIELD_INVOICEDISCOUNTPERC, o);

                o = Utilities.GetNamedValue("LineDiscount", erpData.DataList);
                CreateChildElement(element, FIELD_LINEDISCOUNTPERC, o);

                o = Utilities.GetNamedValue("AccountReference", erpData.DataList);
                CreateChildElement(element, FIELD_REFERENCE, o);


                o = Utilities.GetNamedValue("CountryCode", erpData.DataList);
                CreateChildElement(element, FIELD_COUNTRYCODEID, o);

                o = Utilities.GetNamedValue("OrderPriority", erpData.DataList);
                CreateChildElement(element, FIELD_ORDERPRIORITY, o);

                o = Utilities.GetNamedValue("ShortName", erpData.DataList);
                CreateChildElement(element, FIELD_SHORTNAME, o);

                o = Utilities.GetNamedValue("WebSite", erpData.DataList);
                CreateChildElement(element, FIELD_WEBSITE, o);

                o = Utilities.GetNamedValue("AvailableCredit", erpData.DataList);
                CreateChildElement(element, FIELD_AVAILABLECREDIT, o);

                // Fetched with GetObject and turned to text with ToString, so a null
                // ERPPricingListID throws here and ends up in the outer catch.
                object pricingListID = erpData.GetObject("ERPPricingListID");
                CreateChildElement(element, FIELD_PRICINGLISTID, pricingListID.ToString());

                // Account extension fields are added after the fixed fields; the default branch of
                // GetTransactionRequestEntry looks names up under the same "Account" key.
                AddEntriesForExtensions(element, erpData, "Account");

                // phone
                var phones = erpData.DataList[FIELD_PHONES] as
                             List<ERPData>;

                // An empty phones list still produces an empty phones element, which is appended
                // to the account.
                var phonesElement = document.CreateElement(FIELD_PHONES);

                foreach (var phone in phones)
                {
                    var phoneElement = document.CreateElement(FIELD_PHONE);

                    // Every phone is marked as created, matching the change type this method
                    // converts.
                    phoneElement.SetAttribute(FIELD_ATTRIBUTE_STATE, NODE_CREATED);

                    o = Utilities.GetNamedValue(FIELD_PHONE_TYPE, phone.DataList);
                    // The phone id joins the account key and the phone type, e.g. key 42 and type
                    // 1 give "42-1".
                    phoneElement.SetAttribute(FIELD_ID, String.Format("{0}-{1}", pk.ToString(), o));

                    CreateChildElement(phoneElement, FIELD_PHONE_TYPE, o);

                    o = Utilities.GetNamedValue(FIELD_PHONE_CONTRYCODE, phone.DataList);
                    CreateChildElement(phoneElement, FIELD_PHONE_CONTRYCODE, o);

                    o = Utilities.GetNamedValue(FIELD_PHONE_AREACODE, phone.DataList);
                    CreateChildElement(phoneElement, FIELD_PHONE_AREACODE, o);

                    o = Utilities.GetNamedValue(FIELD_PHONE_NUMBER, phone.DataList);
                    CreateChildElement(phoneElement, FIELD_PHONE_NUMBER, o);

                    o = Utilities.GetNamedValue(FIELD_PHONE_SEGMENTID, phone.DataList);
                    CreateChildElement(phoneElement, FIELD_PHONE_SEGMENTID, o);

                    // Phone extensions use the "Phone" key, kept apart from the account's
                    // extensions.
                    AddEntriesForExtensions(phoneElement, phone, "Phone");
                    phonesElement.AppendChild(phoneElement);
                }
                element.AppendChild(phonesElement);

                var addresses = erpData.DataList[FIELD_ADDRESSES] as
                                List<ERPData>;

                var addressesElement = document.CreateElement(FIELD_ADDRESSES);


                // One AddressConverter serves every address, and each address fills a fresh
                // address element.
                var converter = new AddressConverter();

                if (addresses != null && addresses.Count > 0)
                {
                    foreach (var address in addresses)
                    {
                        var addressElement = document.CreateElement(FIELD_ADDRESS);
                        converter.ConvertAddress(address, addressElement);
                        addressesElement.AppendChild(addressElement);
                    }
                }

                // The addresses element is appended even when the list is null or empty, so the
                // account output always contains it.
                element.AppendChild(addressesElement);


                // people
                var contacts = Utilities.GetNamedValue("Contact", erpData.DataList);

                // The people element is only created when the Contact value is an ArrayList; any
                // other value, including null, leaves the account without a people element.
                if (contacts is ArrayList)
                {
                    var people = contacts as ArrayList;
                    var peopleElement = document.CreateElement(FIELD_PEOPLE);
                    // Appended before it is filled, so it follows addresses in element even when
                    // no contact qualifies.
                    element.AppendChild(peopleElement);

                    var personConverter = new PersonConverter();

                    // The foreach casts each item to ERPData. A contact is converted when it has a
                    // non-null PrimaryKey, or otherwise when its change type is Deleted, and all
                    // other contacts are skipped.
                    foreach (ERPData person in people)
                    {
                        Object value = null;
                        if (person.DataList.TryGetValue("PrimaryKey", out value) && value != null)
                        {
                            XmlElement personElement = personConverter.ConvertPerson(person, document);
                            peopleElement.AppendChild(personElement);
                        }
                        // This check runs only when the primary key check above did not match, so
                        // a deleted contact is converted and appended once.
                        else if (person.ChangeType == ERPChangeTypeEnum.Deleted)
                        {
                            XmlElement personElement = personConverter.ConvertPerson(person, document);
                            peopleElement.AppendChild(personElement);
                        }
                    }
                }
                CalraVo.Services.Framework.Logger.GetLogger().Debug("Complete");
            }
            catch (Exception ex)
            {
                // Any failure above, including the payment-terms conversion, is logged here and
                // rethrown with the same message and the original as inner exception.
                CalraVo.Services.Framework.Logger.GetLogger().Error(ex.Message, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Maps one incoming CRM field name to the ERP key it updates, passing value through
        /// unchanged except for the payment terms basis. A name with no case and no Account field
        /// extension returns a nullable with no value, which callers can test with HasValue.
        /// </summary>
        protected override DictionaryEntry? GetTransactionRequestEntry(string name, string value)
        {
            Logger.Debug("GalleLixs.AccountConverter.GetTransactionRequestEntry");
            // Starts without a value so unmatched names fall through and return null.
            var dictionaryEntry = new DictionaryEntry?();

            switch (name)
            {
                case FIELD_NAME:
                    dictionaryEntry = new DictionaryEntry("AccountName", value);
                    break;
                case FIELD_TYPE:
                    dictionaryEntry = new DictionaryEntry("AccountType", value);
                    break;
                case FIELD_BALANCE:
                    dictionaryEntry = new DictionaryEntry("AccountBalance", value);
                    break;
                case FIELD_CREDITLIMIT:
                    dictionaryEntry = new DictionaryEntry("CreditLimit", value);
                    break;
                case FIELD_ONHOLD:
                    dictionaryEntry = new DictionaryEntry("OnHold", value);
                    break;
                case FIELD_CURRENCYID:
                    dictionaryEntry = new DictionaryEntry("Currency", value);
                    break;
                case FIELD_TAXRATE:
                    dictionaryEntry = new DictionaryEntry("TaxRate", value);
                    break;
                case FIELD_PAYMENTTERMS:
                    dictionaryEntry = new DictionaryEntry("PaymentTerms", value);
                    break;
                case FIELD_ACCOUNTINGTYPE:
                    dictionaryEntry = new DictionaryEntry("AccountingType", value);
                    break;
                case FIELD_EARLYSETTLEMENTDISCOUNT:
                    dictionaryEntry = new DictionaryEntry("EarlySettlementDiscount", value);
                    break;
                case FIELD_REFERENCE:
                    dictionaryEntry = new DictionaryEntry("AccountReference", value);
                    break;
                case FIELD_WEBSITE:
                    dictionaryEntry = new DictionaryEntry("WebSite", value);
                    break;
                // Reverses the +1 applied in ConvertChangeLogCreated, e.g. "3" becomes "2". A null
                // value becomes "-1" because Convert.ToInt32 reads it as 0, and non-numeric text
                // is logged and rethrown.
                case FIELD_PAYMENTTERMSBASISID:
                    try
                    {
                        var paymentTermsBasis = Convert.ToInt32(value);
                        paymentTermsBasis = paymentTermsBasis - 1;
                        value = paymentTermsBasis.ToString();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Error converting string value of enumerated PaymantTermsBasis", ex);
                        throw new Exception("Error converting string value of enumerated PaymantTermsBasis", ex);
                    }
                    dictionaryEntry = new DictionaryEntry("PaymentTermsBase", value);
                    break;
                case FIELD_TAXREGNUMBER:
                    dictionaryEntry = new DictionaryEntry("TaxRegistrationNumber", value);
                    break;
                case FIELD_COUNTRYCODEID:
                    dictionaryEntry = new DictionaryEntry("CountryCode", value);
                    break;
                case FIELD_ORDERPRIORITY:
                    dictionaryEntry = new DictionaryEntry("OrderPriority", value);
                    break;
                case FIELD_SHORTNAME:
                    dictionaryEntry = new DictionaryEntry("ShortName", value);
                    break;
                case FIELD_EARLYSETTLEMENTDAYS:
                    dictionaryEntry = new DictionaryEntry("SettlementDays", value);
                    break;
                case FIELD_DISCOUNTGROUPID:
                    dictionaryEntry = new DictionaryEntry("DiscountGroup", value);
                    break;
                case FIELD_VALUEDISCOUNTGROUPID:
                    dictionaryEntry = new DictionaryEntry("ValueDiscountGroup", value);
                    break;
                case FIELD_INVOICEDISCOUNTPERC:
                    dictionaryEntry = new DictionaryEntry("InvoiceDiscount", value);
                    break;
                case FIELD_LINEDISCOUNTPERC:
                    dictionaryEntry = new DictionaryEntry("LineDiscount", value);
                    break;
                case FIELD_PRICINGLISTID:
                    dictionaryEntry = new DictionaryEntry("ERPPricingListID", value);
                    break;
                default:
                    // Unknown names are looked up among the Account field extensions and mapped to
                    // that extension's FieldName.
                    FieldExtension f = GetFieldExtension("Account", name);
                    if (f != null)
                    {
                        dictionaryEntry = new DictionaryEntry(f.FieldName, value);
                    }
                    break;
            }

            Logger.Debug("GalleLixs.AccountConverter.GetTransactionRequestEntry - Completed Sucessfully");
            return dictionaryEntry;
        }

        #endregion
    }
}
