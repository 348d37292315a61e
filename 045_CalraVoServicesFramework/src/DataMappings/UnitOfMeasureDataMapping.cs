/*
 * Field names for a unit of measure; the default value key is lowercase, unlike the rest.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class UnitOfMeasureDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_MULTIPLEOFBASEUNIT = "MultipleOfBaseUnit";
    public const string CHANGE_NAME = "Name";    
    public const string CHANGE_DEFAULTVALUE = "defaultvalue";
  }
}
