// Stand-in for the manufacturing module's link to the accounts (ERP) stock items (namespace
// Sage.Manufacturing.AccountsBusinessObjects, and .Factories).
using Sage.Common.Data;

namespace Sage.Manufacturing.AccountsBusinessObjects
{
    /// <summary>The accounts stock item a manufacturing record stands for.</summary>
    public class AccountsStockItemObject
    {
        public AccountsStockItemObject(MideRio.Stock.StockItem stockItem)
        {
            AccountsStockItem = stockItem;
        }

        /// <summary>The accounts (ERP) stock item (the same instance on every read).</summary>
        public object AccountsStockItem { get; private set; }

        public DbKey PrimaryKey
        {
            get { return ((MideRio.Stock.StockItem)AccountsStockItem).PrimaryKey; }
        }
    }
}

namespace Sage.Manufacturing.AccountsBusinessObjects.Factories
{
    public class StockItemFactory
    {
        public static readonly StockItemFactory Factory = new StockItemFactory();

        /// <summary>The accounts stock item with this code, or null.</summary>
        public AccountsStockItemObject Fetch(string code)
        {
            var item = new MideRio.Stock.StockItems()[code];
            return item == null ? null : new AccountsStockItemObject(item);
        }
    }
}
