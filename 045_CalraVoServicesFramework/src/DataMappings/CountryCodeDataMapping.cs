/*
 * Field names for a country code: primary key, code and name.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class CountryCodeDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CODE = "Code";
    public const string CHANGE_NAME = "Name";
  }
}
