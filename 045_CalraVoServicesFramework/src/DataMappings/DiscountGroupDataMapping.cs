/*
 * Field names for a discount group: primary key, code and name.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class DiscountGroupDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CODE = "Code";
    public const string CHANGE_NAME = "Name";
  }
}
