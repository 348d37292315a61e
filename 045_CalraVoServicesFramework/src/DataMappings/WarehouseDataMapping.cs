/*
 * Field names for a warehouse: identifiers, name, description, a postal address with four lines,
 * city, county and postcode, contact details, and warehouse type.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class WarehouseDataMapping
  {
    /// <summary>
    /// A lowercase "id" key is kept alongside PrimaryKey, as in ProductGroupDataMapping.
    /// </summary>
    public const string CHANGE_ID = "id";
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_NAME = "Name";
    public const string CHANGE_DESCRIPTION = "Description";
    public const string CHANGE_POSTALNAME = "PostalName";
    public const string CHANGE_POSTCODE = "PostCode";
    public const string CHANGE_ADDRESSLINE1 = "AddressLine1";
    public const string CHANGE_ADDRESSLINE2 = "AddressLine2";
    public const string CHANGE_ADDRESSLINE3 = "AddressLine3";
    public const string CHANGE_ADDRESSLINE4 = "AddressLine4";
    public const string CHANGE_CITY = "City";
    public const string CHANGE_COUNTY = "County";
    public const string CHANGE_CONTACT = "Contact";
    public const string CHANGE_EMAILADDRESS = "EMailAddress";
    public const string CHANGE_TELEPHONENUMBER = "TelephoneNumber";
    public const string CHANGE_WAREHOUSETYPE = "WarehouseType";
    public const string CHANGE_FAXNUMBER = "FaxNumber";
  }
}
