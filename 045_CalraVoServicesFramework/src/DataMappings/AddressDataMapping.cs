/*
 * String constants naming address fields: four address lines, city, state, postcode and country,
 * postal contact, name, telephone, fax and email, plus primary address and type.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class AddressDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_ADDRESS1 = "AddressLine1";
    public const string CHANGE_ADDRESS2 = "AddressLine2";
    public const string CHANGE_ADDRESS3 = "AddressLine3";
    public const string CHANGE_ADDRESS4 = "AddressLine4";
    public const string CHANGE_ADDRESSCOUNTRY = "AddressCountry";
    public const string CHANGE_ADDRESSPOSTCODE = "AddressPostCode";
    public const string CHANGE_ADDRESSCITY = "AddressCity";
    public const string CHANGE_ADDRESSSTATE = "AddressState";
    public const string CHANGE_PRIMARYADDRESS = "PrimaryAddress";
    /// <summary>
    /// Maps to the plain name Type, not an Address-prefixed one.
    /// </summary>
    public const string CHANGE_ADDRESSTYPE = "Type";
    public const string CHANGE_ADDRESSPOSTALCONTACT = "AddressPostalContact";
    public const string CHANGE_ADDRESSPOSTALNAME = "AddressPostalName";
    public const string CHANGE_ADDRESSPOSTALTELEPHONE = "AddressPostalTelephone";
    public const string CHANGE_ADDRESSPOSTALFAX = "AddressPostalFax";    
    public const string CHANGE_ADDRESSPOSTALEMAIL = "AddressPostalEmail";

    /// <summary>
    /// These two name address types rather than fields, kept apart from the CHANGE_ keys.
    /// </summary>
    public const string ADDRESSTYPE_BILLING = "Billing";
    public const string ADDRESSTYPE_SHIPPING = "Shipping";
  }
}
