using System;
using System.Linq;


namespace CalraVo.Services.Framework.DataMappings
{
    /// <summary>
    /// Field names exchanged for customer and supplier records; each value is the key used in
    /// ERPData.DataList, so changing a string breaks both sides of the exchange.
    /// </summary>
    public class TraderDataMapping
    {
        //
        // Constants definining the change names for each field that is
        // passed between the Sage 300 ERP application and the web services.
        //

        public const string CHANGE_PRIMARYKEY               = "PrimaryKey";

        /// <summary>
        /// The foreing system (Sage 300 ERP) DB defined unique key that
        /// relates an Account object to a Customer payment/discount terms 
        /// record, DSC01099.bas
        /// </summary>
        public const string CHANGE_PRICINGLISTID            = "ERPPricingListID";

        /// <summary>
        /// The name of the trader entity.
        /// </summary>
        public const string CHANGE_ACCOUNTNAME              = "AccountName";

        /// <summary>
        /// Kind of trader account, as exchanged with the accounting system.
        /// </summary>
        public const string CHANGE_ACCOUNTTYPE              = "AccountType";


        /// <summary>
        /// The amount of a transaction from a trader.  This would be the amount paid or recieved.
        /// </summary>
        public const string CHANGE_ACCOUNTBALANCE           = "AccountBalance";


        /// <summary>
        /// Maximum credit allowed to the trader.
        /// </summary>
        public const string CHANGE_CREDITLIMIT              = "CreditLimit";

        /// <summary>
        /// A boolean flag used to indicate that a trader has been marked
        /// as deleted in the ERP system.  Indicates that the web service
        /// should remove any references to the account.
        /// </summary>
        public const string CHANGE_ERPDELETED               = "ERPDeleted";

        /// <summary>
        /// Flag showing the account is on hold.
        /// </summary>
        public const string CHANGE_ONHOLD                   = "OnHold";

        public const string CHANGE_TERMSAGREED              = "TermsAgreed";

        public const string CHANGE_CURRENCY                 = "Currency";

        /// <summary>
        /// Tax rate for the trader; the key value is shared by any record that uses it.
        /// </summary>
        public const string CHANGE_TAXRATE                  = "TaxRate";

        public const string CHANGE_PAYMENTTERMS             = "PaymentTerms";


        /// <summary>
        /// The text that describes the payment terms for this trader.
        /// </summary>
        public const string CHANGE_PAYMENTTERMSTEXT         = "PaymentTermsText";


        /// <summary>
        /// Accounting classification of the trader, distinct from AccountType.
        /// </summary>
        public const string CHANGE_ACCOUNTINGTYPE           = "AccountingType";


        /// <summary>
        /// How much the company will discount for early settlement
        /// </summary>
        public const string CHANGE_EARLYSETTLEMENTDISCOUNT  = "EarlySettlementDiscount";

        /// <summary>
        /// Text form of the early settlement discount, paired with CHANGE_EARLYSETTLEMENTDISCOUNT.
        /// </summary>
        public const string CHANGE_EARLYSETTLEMENTDISCOUNTTEXT= "EarlySettlementDiscountText";

        public const string CHANGE_ACCOUNTREFERENCE         = "AccountReference";

        public const string CHANGE_SETTLEMENTDAYS           = "SettlementDays";         // The payment / discount terms number of days.

        /// <summary>
        /// The key value is "PaymentTermsBase", not "PaymentTermsBasis"; senders must use the
        /// string as written.
        /// </summary>
        public const string CHANGE_PAYMENTTERMSBASIS        = "PaymentTermsBase";       // The payment / discount terms Monthly, Weekly or Daily.

        public const string CHANGE_TAXREGISTRATIONNUMBER    = "TaxRegistrationNumber";

        public const string CHANGE_COUNTRYCODE              = "CountryCode";

        /// <summary>
        /// String form of the country code, paired with CHANGE_COUNTRYCODE.
        /// </summary>
        public const string CHANGE_COUNTRYCODESTRING        = "CountryCodeString";


        /// <summary>
        /// Order priority for this trader, with its default kept under a separate key.
        /// </summary>
        public const string CHANGE_ORDERPRIORITY            = "OrderPriority";
        public const string CHANGE_DEFAULTORDERPRIORITY     = "DefaultOrderPriority";


        /// <summary>
        /// Credit-control values exchanged for the trader.
        /// </summary>
        public const string CHANGE_TRADINGTERMS             = "TradingTerms";
        public const string CHANGE_AVERAGETIMETOPAY         = "AverageTimeToPay";
        public const string CHANGE_CREDITPOSITION           = "CreditPosition";
        public const string CHANGE_DATEOPENED               = "DateOpened";
        public const string CHANGE_NEXTCREDITREVIEW         = "NextCreditReview";

        public const string CHANGE_SHORTNAME                = "ShortName";


        public const string CHANGE_WEBSITE                  = "WebSite";

        /// <summary>
        /// Separate from CHANGE_WEBSITE; both keys may appear on one record.
        /// </summary>
        public const string CHANGE_MAINWEBSITE              = "MainWebsite";

        public const string CHANGE_MAINADDRESS              = "MainAddress";
        /// <summary>
        /// Address collection and item names are lower case, unlike the account-level keys.
        /// </summary>
        public const string CHANGE_ADDRESSES                = "addresses";
        public const string CHANGE_ADDRESS                  = "address";


        /// <summary>
        /// Person fields; several share key text with account fields, so a person's values must be
        /// kept in their own record.
        /// </summary>
        public const string CHANGE_PERSON_PRIMARYPERSON     = "PrimaryPerson";
        public const string CHANGE_PERSON_TYPE              = "Type";
        /// <summary>
        /// The key value is spelled "ComapnyID"; it must match that spelling exactly.
        /// </summary>
        public const string CHANGE_PERSON_COMPANYID         = "ComapnyID";
        public const string CHANGE_PERSON_SALUTATION        = "Salutation";
        public const string CHANGE_PERSON_FIRSTNAME         = "FirstName";
        public const string CHANGE_PERSON_LASTNAME          = "LastName";
        public const string CHANGE_PERSON_MIDDLENAME        = "MiddleName";
        public const string CHANGE_PERSON_SUFFIX            = "Suffix";
        public const string CHANGE_PERSON_GENDER            = "Gender";
        public const string CHANGE_PERSON_TITLE             = "Title";
        public const string CHANGE_PERSON_TITLECODE         = "TitleCode";
        public const string CHANGE_PERSON_DEPARTMENT        = "Department";
        public const string CHANGE_PERSON_STATUS            = "Status";
        public const string CHANGE_PERSON_SOURCE            = "Source";
        public const string CHANGE_PERSON_TERRITORY         = "Territory";
        /// <summary>
        /// Same key text as CHANGE_WEBSITE.
        /// </summary>
        public const string CHANGE_PERSON_WEBSITE           = "WebSite";
        public const string CHANGE_PERSON_SEGMENTID         = "SegmentID";
        public const string CHANGE_PERSON_ACCOUNTID         = "AccountID";


        /// <summary>
        /// Memo fields; CHANGE_MEMO_ACCOUNTID has the same key text as CHANGE_PERSON_ACCOUNTID.
        /// </summary>
        public const string CHANGE_MEMO_NOTE                = "Note";
        public const string CHANGE_MEMO_CREATEDBY           = "CreatedBy";
        public const string CHANGE_MEMO_ISACTIVE            = "IsActive";
        public const string CHANGE_MEMO_DATESTAMP           = "DateStamp";
        public const string CHANGE_MEMO_ACCOUNTID           = "AccountID";



        // Error messages that may be generated.
        public const string MSG_ENTITYNOTFOUND              = "Entity cannot be found.";


        /// <summary>
        /// Collection and item names for people, emails and phones are lower case.
        /// </summary>
        public const string CHANGE_PEOPLE                   = "people";
        public const string CHANGE_PERSON                   = "person";
        public const string CHANGE_EMAILS                   = "emails";
        public const string CHANGE_EMAIL                    = "email";
        public const string CHANGE_PHONES                   = "phones";
        public const string CHANGE_PHONE                    = "phone";
        /// <summary>
        /// Same key text as CHANGE_EMAIL_TYPE, and the segment id keys also match; phone and email
        /// values need separate records.
        /// </summary>
        public const string CHANGE_PHONE_TYPE               = "type";
        public const string CHANGE_PHONE_COUNTRYCODE        = "countrycode";
        public const string CHANGE_PHONE_AREACODE           = "areacode";
        public const string CHANGE_PHONE_NUMBER             = "number";
        public const string CHANGE_PHONE_SEGMENTID          = "segmentid";

        public const string CHANGE_EMAIL_TYPE               = "type";
        public const string CHANGE_EMAIL_EMAILADDRESS       = "emailaddress";
        public const string CHANGE_EMAIL_SEGMENTID          = "segmentid";

        /// <summary>
        /// Key for a contact entry.
        /// </summary>
        public const string CHANGE_CONTACT                  = "Contact";



    }
}
