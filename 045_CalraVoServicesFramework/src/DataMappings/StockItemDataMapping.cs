/*
 * Field names for a stock item: key, code, name, active state, product group, serial and batch
 * handling, multi-unit selling and stock unit.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class StockItemDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CODE = "Code";
    public const string CHANGE_NAME = "Name";
    public const string CHANGE_ACTIVE = "Active";
    public const string CHANGE_PRODUCTGROUPID = "ProductGroupID";
    /// <summary>
    /// Its value is IsSerialNumbered, longer than the constant's name.
    /// </summary>
    public const string CHANGE_ISSERIALNUMBER = "IsSerialNumbered";
    public const string CHANGE_SINGLEBATCH = "SaleFromSingleBatch";
    public const string CHANGE_SELLQTYUSEMULTI = "SellQtyUseMultiUnits";
    public const string CHANGE_SELLPRICEUSEMULTI = "SellPriceUseMultiUnits";
    public const string CHANGE_STOCKUNITOFMEASURE = "StockUnitOfMeasure";
  }
}
