/*
 * Defines string keys for a person or contact record: name parts, contact address, a customer
 * account ID, and a value, a default and a list for each of email, fax, mobile, telephone and web.
 * Fax, mobile and telephone also have country code, area code and subscriber number keys. The
 * class has no base type and holds only constants.
 */
namespace CalraVo.Services.Framework.DataMappings
{
	public class PersonDataMapping
	{
		/// <summary>
		/// This key shares its "PrimaryKey" value with OrderQuoteDataMapping.CHANGE_PRIMARYKEY, so
		/// a consumer that sees only the string cannot tell a person change from an order or quote
		/// change.
		/// </summary>
		public const string CHANGE_PRIMARYKEY = "PrimaryKey";
		public const string CHANGE_CONTACT = "Contact";
		public const string CHANGE_CONTACTNAME = "ContactName";
		public const string CHANGE_DEFAULTCONTACT = "DefaultContact";
		public const string CHANGE_DEFAULTEMAIL = "DefaultEmail";
		public const string CHANGE_EMAIL = "Email";
		public const string CHANGE_EMAILLIST = "EmailList";
		public const string CHANGE_DEFAULTFAX = "DefaultFax";
		public const string CHANGE_FAX = "Fax";
		public const string CHANGE_FAXCOUNTRYCODE = "FaxCountryCode";
		/// <summary>
		/// The country, area and subscriber keys are distinct from the whole-number Fax key, so a
		/// consumer matching only "Fax" will not pick up a change keyed as "FaxAreaCode". The same
		/// holds for the mobile and telephone groups.
		/// </summary>
		public const string CHANGE_FAXAREACODE = "FaxAreaCode";
		public const string CHANGE_FAXSUBSCRIBERNUMBER = "FaxSubscriberNumber";
		public const string CHANGE_FAXLIST = "FaxList";
		public const string CHANGE_DEFAULTMOBILE = "DefaultMobile";
		public const string CHANGE_MOBILE = "Mobile";
		public const string CHANGE_MOBILECOUNTRYCODE = "MobileCountryCode";
		public const string CHANGE_MOBILEAREACODE = "MobileAreaCode";
		public const string CHANGE_MOBILESUBSCRIBERNUMBER = "MobileSubscriberNumber";
		public const string CHANGE_MOBILELIST = "MobileList";
		public const string CHANGE_DEFAULTTELEPHONE = "DefaultTelephone";
		public const string CHANGE_TELEPHONE = "Telephone";
		public const string CHANGE_TELEPHONECOUNTRYCODE = "TelephoneCountryCode";
		public const string CHANGE_TELEPHONEAREACODE = "TelephoneAreaCode";
		public const string CHANGE_TELEPHONESUBSCRIBERNUMBER = "TelephoneSubscriberNumber";
		public const string CHANGE_TELEPHONELIST = "TelephoneList";
		public const string CHANGE_WEB = "Web";
		/// <summary>
		/// "Web" and "WebSite" are two different keys that sit beside DefaultWeb and WebList, and
		/// each has to be matched separately.
		/// </summary>
		public const string CHANGE_WEBSITE = "WebSite";
		public const string CHANGE_DEFAULTWEB = "DefaultWeb";
		public const string CHANGE_WEBLIST = "WebList";
		public const string CHANGE_CONTACTADDRESS = "ContactAddress";
		public const string CHANGE_SALUTATION = "Salutation";
		public const string CHANGE_FIRSTNAME = "FirstName";
		public const string CHANGE_MIDDLENAME = "MiddleName";
		public const string CHANGE_LASTNAME = "LastName";
		public const string CHANGE_SLCUSTOMERACCOUNTID = "SLCustomerAccountID";
	}
}
