/*
 * Field names for a tax rate: primary key, code, name and rate.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class TaxRateDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CODE = "Code";
    public const string CHANGE_NAME = "Name";
    public const string CHANGE_RATE = "Rate";

  }
}
