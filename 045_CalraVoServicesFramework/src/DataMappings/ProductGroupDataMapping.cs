/*
 * Field names for product groups, with a lowercase "id" key beside PrimaryKey, code and
 * description.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class ProductGroupDataMapping
  {
    public const string CHANGE_ID = "id";
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CODE = "Code";
    public const string CHANGE_DESCRIPTION = "Description";
  }
}
