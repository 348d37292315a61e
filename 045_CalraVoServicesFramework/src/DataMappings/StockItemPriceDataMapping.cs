/*
 * Field names for a stock item price, linking currency, price list, product and unit-of-measure
 * IDs with the price.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class StockItemPriceDataMapping
  {
    public const string CHANGE_PRIMARYKEY = "PrimaryKey";
    public const string CHANGE_CURRENCYID = "CurrencyID";
    public const string CHANGE_PRICELISTID = "PriceListID";
    public const string CHANGE_PRODUCTID = "ProductID";
    public const string CHANGE_UOMID = "UOMID";
    public const string CHANGE_PRICE = "Price";
  }
}
