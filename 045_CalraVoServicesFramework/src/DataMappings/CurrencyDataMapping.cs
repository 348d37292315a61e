/*
 * Field names for a currency: primary key, rate and EU.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class CurrencyDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_RATE = "Rate";
    public const string CHANGE_EU = "EU";

  }
}
