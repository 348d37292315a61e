namespace CalraVo.Services.DataObjects.DataWrappers.HelperClasses
{
    using MideRio.Stock;

    /// <summary>
    /// Converts a line quantity given in one of a stock item's units into the item's stock unit.
    /// </summary>
    public class UOMConverterUtility
    {
        public decimal GetUOMLineQuantity(StockItem stockItem, StockItemUnit unit, decimal quantity)
        {
            if (stockItem == null || unit == null)
                return quantity;

            StockItemUnit stockUnit = stockItem.StockUnitOfMeasure.StockItemUnit;
            if (stockUnit == null || stockUnit.MultipleOfBaseUnit == 0)
                return quantity;

            return quantity * unit.MultipleOfBaseUnit / stockUnit.MultipleOfBaseUnit;
        }
    }
}
