/*
 * Field names for a price band: primary key, name, description and standard-band entry.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class PriceBandsDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_NAME = "Name";
    public const string CHANGE_DESCRIPTION = "Description";
    public const string CHANGE_ISSTANDARDBAND = "IsStandardBand";
  }
}
