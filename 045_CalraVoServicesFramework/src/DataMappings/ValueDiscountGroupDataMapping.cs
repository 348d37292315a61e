/*
 * Field names for a value discount group: primary key, code and name.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class ValueDiscountGroupDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CODE = "Code";
    public const string CHANGE_NAME = "Name";
  }
}
