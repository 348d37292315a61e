/*
 * Field names for an account type: primary key and name.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class AccountTypeDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_NAME = "Name";
  }
}
