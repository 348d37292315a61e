/*
 * Lists three contact modes: stock item, warehouse and product group.
 */
namespace Sage.Manufacturing.Integration.Cyralia
{
    public enum ContactMode
    {
        StockItem,
        Warehouse,
        ProductGroup,
    }
}
