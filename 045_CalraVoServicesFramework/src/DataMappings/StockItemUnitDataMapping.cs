/*
 * Field names linking a stock item to a unit: both primary keys, name, multiple of base unit.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class StockItemUnitDataMapping
  {
    /// <summary>
    /// Value is lowercase, unlike the other keys here.
    /// </summary>
    public const string CHANGE_DEFAULTVALUE = "defaultvalue";
    public const string CHANGE_MULTIPLEOFBASEUNIT = "MultipleOfBaseUnit";
    public const string CHANGE_NAME = "Name";
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_STOCKITEMPRIMARYKEY = "StockItemPrimaryKey";
    public const string CHANGE_UNITPRIMARYKEY = "UnitPrimaryKey";
  }
}
