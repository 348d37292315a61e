// Stand-in for the ERP host's MideRio.PersistentObjects: the plain persistent collections over its tables
// (as 007's sync-progress count uses them: Query.Filters/Sorts, then Count), each over the record type of its
// table in the in-memory store.
using Sage.ObjectStore;

namespace MideRio.PersistentObjects
{
    public class PersistentProductGroups : PersistentObjectCollection<MideRio.Stock.ProductGroupRecord> { }
    public class PersistentPriceBands : PersistentObjectCollection<MideRio.PriceBook.PriceBandRecord> { }
    public class PersistentUnits : PersistentObjectCollection<MideRio.Stock.PersistentUnit> { }
    public class PersistentStockItems : PersistentObjectCollection<MideRio.Stock.PersistentStockItem> { }
    public class PersistentStockItemPrices : PersistentObjectCollection<MideRio.PriceBook.StockItemPrice> { }
    public class PersistentCustomers : PersistentObjectCollection<MideRio.SalesLedger.Customer> { }
    public class PersistentSuppliers : PersistentObjectCollection<MideRio.PurchaseLedger.Supplier> { }
    public class PersistentSOPOrderReturns : PersistentObjectCollection<MideRio.SOP.SOPOrderReturnRecord> { }
    public class PersistentWarehouses : PersistentObjectCollection<MideRio.Stock.WarehouseRecord> { }
    public class PersistentTaxCodes : PersistentObjectCollection<MideRio.TaxModule.TaxCode> { }
    public class PersistentCountryCodes : PersistentObjectCollection<MideRio.SystemManager.CountryCode> { }
}
