// Stand-in for the manufacturing module's stock records (namespace Sage.Manufacturing.BusinessObjects.Stock,
// .Stock.Factories and the edition's Sage.Manufacturing.BusinessObjects.Cyralia.Stock): the manufacturing
// settings kept for an accounts stock item (MseStockItem, by stock code), warehouse (MseWarehouse, sharing
// the warehouse's key), product group (MseProductGroup, sharing the group's key) and item warehouse
// (MseWarehouseItem, by the accounts warehouse item's key). The factories create the edition's objects.
using System;
using System.Collections.Generic;
using System.Linq;
using MideRio.Stock;
using Sage.Common.Data;
using Sage.Manufacturing.AccountsBusinessObjects;
using Sage.Manufacturing.BusinessObjects.Contacts;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.Manufacturing.ObjectStore;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace Sage.Manufacturing.BusinessObjects.Stock
{
    /// <summary>The BOM type of a manufacturing stock item (the same values as the accounts item's BOMItemTypeEnum).</summary>
    public enum BomStockItemType : short
    {
        None,
        IsBillOfMaterial,
        Component,
        Assembly,
        BuiltBought,
        Phantom,
        Manufactured,
        Subcontacted,
        ComponentToStock,
        ComponentToBeBuilt
    }

    /// <summary>A manufacturing record that may hold a contact (created on first read, stored with the record).</summary>
    public class MseContactHolder : BusinessObject
    {
        private MseContact _contact;

        public MseContact MseContact
        {
            get
            {
                if (_contact == null)
                    _contact = GetReference<MseContact>("MseContactID") ?? new MseContact();
                return _contact;
            }
            set
            {
                _contact = value;
                SetReference("MseContactID", value);
            }
        }

        protected override void BeforeUpdate()
        {
            if (_contact != null && !_contact.IsNew)
                SetReference("MseContactID", _contact);
            else if (_contact == null)
                SetValue("MseContactID", 0L);
        }

        protected override void OnCopied()
        {
            _contact = null;
        }
    }

    [PersistentObject(TableName = "MseStockItem")]
    public class MseStockItem : MseContactHolder
    {
        private AccountsStockItemObject _stockItem;
        private MseWarehouseItemCollection _warehouseItems;
        private MseWarehouseItem _defaultWarehouseItem;

        public string StockCode
        {
            get { return GetValue<string>("StockCode") ?? string.Empty; }
            set
            {
                if (value != StockCode)
                    _stockItem = null;
                SetValue("StockCode", value);
            }
        }

        /// <summary>The accounts stock item with this record's code.</summary>
        public AccountsStockItemObject StockItem
        {
            get
            {
                if (_stockItem == null)
                    _stockItem = Sage.Manufacturing.AccountsBusinessObjects.Factories.StockItemFactory.Factory.Fetch(StockCode);
                return _stockItem;
            }
            set
            {
                _stockItem = value;
                if (value != null)
                    SetValue("StockCode", ((MideRio.Stock.StockItem)value.AccountsStockItem).Code);
            }
        }

        public CostHeading CostHeading
        {
            get { return GetReference<CostHeading>("CostHeadingID"); }
            set { SetReference("CostHeadingID", value); }
        }

        /// <summary>The manufacturing records of the accounts item's warehouse items (the same collection on every read).</summary>
        public MseWarehouseItemCollection MseWarehouseItems
        {
            get
            {
                if (_warehouseItems == null)
                {
                    var keys = new List<long>();
                    var stockItem = StockItem;
                    if (stockItem != null)
                    {
                        var accountsItems = new WarehouseItems();
                        accountsItems.Query.Filters.Add(new Filter("ItemID", stockItem.PrimaryKey.GetInt64()));
                        foreach (WarehouseItem item in accountsItems)
                            keys.Add(item.PrimaryKey.GetInt64());
                    }
                    _warehouseItems = new MseWarehouseItemCollection();
                    _warehouseItems.Query.Filters.Add(InFilter.CreateNew("WarehouseItemID", Sage.Common.Expressions.InOperator.In, keys));
                }
                return _warehouseItems;
            }
        }

        /// <summary>The item's default manufacturing warehouse item (a new one when none is flagged).</summary>
        public MseWarehouseItem DefaultWorksOrderWarehouseItem
        {
            get
            {
                if (_defaultWarehouseItem == null)
                    _defaultWarehouseItem = MseWarehouseItems.FirstOrDefault(w => w.IsDefaultWorksOrderWarehouse)
                        ?? Factories.MseWarehouseItemFactory.Factory.CreateNew();
                return _defaultWarehouseItem;
            }
            set { _defaultWarehouseItem = value; }
        }

        public bool UseDemandWarehouse
        {
            get { return GetValue<bool>("UseDemandWarehouse"); }
            set { SetValue("UseDemandWarehouse", value); }
        }

        public bool UseWOCompletionWarehouse
        {
            get { return GetValue<bool>("UseWOCompletionWarehouse"); }
            set { SetValue("UseWOCompletionWarehouse", value); }
        }

        public short ReplenishmentHorizonDays
        {
            get { return GetValue<short>("ReplenishmentHorizonDays"); }
            set { SetValue("ReplenishmentHorizonDays", value); }
        }

        public decimal ScrapPercent
        {
            get { return GetValue<decimal>("ScrapPercent"); }
            set { SetValue("ScrapPercent", value); }
        }

        public bool BulkIssue
        {
            get { return GetValue<bool>("BulkIssue"); }
            set { SetValue("BulkIssue", value); }
        }

        public bool BuiltBoughtDefaultMake
        {
            get { return GetValue<bool>("BuiltBoughtDefaultMake"); }
            set { SetValue("BuiltBoughtDefaultMake", value); }
        }

        public BomStockItemType BomStockItemType
        {
            get { return GetValue<BomStockItemType>("BomStockItemType"); }
            set { SetValue("BomStockItemType", value); }
        }

        public MrpReplenishmentRulesType MrpReplenishmentRulesType
        {
            get { return GetValue<MrpReplenishmentRulesType>("MRPReplenishmentRulesType"); }
            set { SetValue("MRPReplenishmentRulesType", value); }
        }

        public decimal MRPReplenishmentMultipleValue
        {
            get { return GetValue<decimal>("MRPReplenishmentMultipleValue"); }
            set { SetValue("MRPReplenishmentMultipleValue", value); }
        }

        public bool CanAmendPOReceiptAllocation
        {
            get { return GetValue<bool>("CanAmendPOReceiptAllocation"); }
            set { SetValue("CanAmendPOReceiptAllocation", value); }
        }

        public bool CanCancelWorksOrders
        {
            get { return GetValue<bool>("CanCancelWorksOrders"); }
            set { SetValue("CanCancelWorksOrders", value); }
        }

        public bool CanCancelPurchaseOrders
        {
            get { return GetValue<bool>("CanCancelPurchaseOrders"); }
            set { SetValue("CanCancelPurchaseOrders", value); }
        }

        public bool Linked
        {
            get { return GetValue<bool>("Linked"); }
            set { SetValue("Linked", value); }
        }

        public short AggregateDays
        {
            get { return GetValue<short>("AggregateDays"); }
            set { SetValue("AggregateDays", value); }
        }

        [MetaDataField]
        public decimal WorksOrderBatchMinQty
        {
            get { return GetValue<decimal>("WorksOrderBatchMinQty"); }
            set { SetValue("WorksOrderBatchMinQty", value); }
        }

        [MetaDataField]
        public decimal WorksOrderBatchMaxQty
        {
            get { return GetValue<decimal>("WorksOrderBatchMaxQty"); }
            set { SetValue("WorksOrderBatchMaxQty", value); }
        }

        public bool ApplyReorderLevelAfterMaximum
        {
            get { return GetValue<bool>("ApplyReorderLevelAfterMaximum"); }
            set { SetValue("ApplyReorderLevelAfterMaximum", value); }
        }

        /// <summary>The stock code is required; a maximum batch size below the minimum is refused.</summary>
        public override void Validate()
        {
            RequireValue("StockCode", StockCode);
            if (WorksOrderBatchMaxQty != 0 && WorksOrderBatchMaxQty < WorksOrderBatchMinQty)
                throw new InvalidOperationException("The maximum batch size cannot be less than the minimum order quantity.");
        }

        protected override void OnCopied()
        {
            base.OnCopied();
            _stockItem = null;
            _warehouseItems = null;
            _defaultWarehouseItem = null;
        }
    }

    [PersistentObject(TableName = "MseWarehouse")]
    public class MseWarehouse : MseContactHolder
    {
        /// <summary>The accounts warehouse (a new manufacturing warehouse takes its key too).</summary>
        public DbKey WarehouseDbKey
        {
            get { return new DbKey(GetValue<long>("WarehouseID")); }
            set
            {
                SetValue("WarehouseID", value.GetInt64());
                if (IsNew)
                    PrimaryKey = value;
            }
        }

        public bool IsComponentSource
        {
            get { return GetValue<bool>("IsComponentSource"); }
            set { SetValue("IsComponentSource", value); }
        }

        public override void Validate()
        {
            RequireValue("WarehouseDbKey", WarehouseDbKey.GetInt64());
        }
    }

    [PersistentObject(TableName = "MseWarehouseItem")]
    public class MseWarehouseItem : BusinessObject
    {
        public DbKey WarehouseItemDbKey
        {
            get { return new DbKey(WarehouseItemID); }
            set { SetValue("WarehouseItemID", value.GetInt64()); }
        }

        public long WarehouseItemID
        {
            get { return GetValue<long>("WarehouseItemID"); }
        }

        public bool IsDefaultWorksOrderWarehouse
        {
            get { return GetValue<bool>("IsDefaultWorksOrderWarehouse"); }
            set { SetValue("IsDefaultWorksOrderWarehouse", value); }
        }

        /// <summary>The accounts warehouse item (null when it no longer exists).</summary>
        protected WarehouseItem AccountsWarehouseItem
        {
            get
            {
                var item = new WarehouseItem();
                return WarehouseItemID != 0 && item.Read(new DbKey(WarehouseItemID)) ? item : null;
            }
        }

        /// <summary>The name of the accounts warehouse (empty when there is none).</summary>
        public string WarehouseName
        {
            get
            {
                var item = AccountsWarehouseItem;
                var warehouse = item == null ? null : item.Warehouse;
                return warehouse == null ? string.Empty : warehouse.Name ?? string.Empty;
            }
        }

        /// <summary>The manufacturing record of the accounts warehouse (a new one when it has none).</summary>
        public MseWarehouse Warehouse
        {
            get
            {
                var item = AccountsWarehouseItem;
                var warehouse = item == null ? null : item.Warehouse;
                var mse = new MseWarehouse();
                if (warehouse != null && !mse.Read(warehouse.PrimaryKey))
                    mse.WarehouseDbKey = warehouse.PrimaryKey;
                return mse;
            }
        }
    }

    [PersistentObject(TableName = "MseProductGroup")]
    public class MseProductGroup : MseContactHolder
    {
        /// <summary>The accounts product group (a new manufacturing group takes its key too).</summary>
        public long ProductGroupID
        {
            get { return GetValue<long>("ProductGroupID"); }
            set
            {
                SetValue("ProductGroupID", value);
                if (IsNew)
                    PrimaryKey = value;
            }
        }

        public bool UseDemandWarehouse
        {
            get { return GetValue<bool>("UseDemandWarehouse"); }
            set { SetValue("UseDemandWarehouse", value); }
        }

        public bool UseWOComponentWarehouse
        {
            get { return GetValue<bool>("UseWOComponentWarehouse"); }
            set { SetValue("UseWOComponentWarehouse", value); }
        }

        public CostHeading CostHeading
        {
            get { return GetReference<CostHeading>("CostHeadingID"); }
            set { SetReference("CostHeadingID", value); }
        }

        public override void Validate()
        {
            RequireValue("ProductGroupID", ProductGroupID);
        }
    }

    public class MseStockItemCollection : BusinessObjectCollection<Cyralia.Stock.MseStockItem>
    {
        /// <summary>The record of the stock item with this code (a new, unsaved one when there is none).</summary>
        public new MseStockItem this[string stockCode]
        {
            get
            {
                var c = new MseStockItemCollection();
                c.Query.Filters.Add(new Filter("StockCode", stockCode));
                c.Find();
                return (MseStockItem)c.First ?? Factories.MseStockItemFactory.Factory.CreateNew();
            }
        }
    }

    public class MseWarehouseCollection : BusinessObjectCollection<MseWarehouse>
    {
    }

    public class MseWarehouseItemCollection : BusinessObjectCollection<Cyralia.Stock.MseWarehouseItem>
    {
    }

    public class MseProductGroupCollection : BusinessObjectCollection<MseProductGroup>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Stock.Factories
{
    public class MseStockItemFactory
    {
        public static readonly MseStockItemFactory Factory = new MseStockItemFactory();

        private Dictionary<string, MseStockItem> _cache;

        public MseStockItem CreateNew()
        {
            return new Cyralia.Stock.MseStockItem();
        }

        /// <summary>The record of the stock item with this code (a new one for it when none); while caching, the same instance on every fetch.</summary>
        public MseStockItem Fetch(string stockCode)
        {
            MseStockItem item;
            if (_cache != null && _cache.TryGetValue(stockCode ?? string.Empty, out item))
                return item;
            item = new MseStockItemCollection()[stockCode];
            if (item.IsNew)
                item.StockCode = stockCode;
            if (_cache != null)
                _cache[stockCode ?? string.Empty] = item;
            return item;
        }

        public void StartCaching()
        {
            _cache = new Dictionary<string, MseStockItem>(StringComparer.OrdinalIgnoreCase);
        }

        public void StopCaching()
        {
            _cache = null;
        }
    }

    public class MseStockItemCollectionFactory
    {
        public static readonly MseStockItemCollectionFactory Factory = new MseStockItemCollectionFactory();

        public MseStockItemCollection CreateNew()
        {
            return new MseStockItemCollection();
        }
    }

    public class MseWarehouseFactory
    {
        public static readonly MseWarehouseFactory Factory = new MseWarehouseFactory();

        public MseWarehouse CreateNew()
        {
            return new MseWarehouse();
        }
    }

    public class MseWarehouseCollectionFactory
    {
        public static readonly MseWarehouseCollectionFactory Factory = new MseWarehouseCollectionFactory();

        public MseWarehouseCollection CreateNew()
        {
            return new MseWarehouseCollection();
        }
    }

    public class MseWarehouseItemFactory
    {
        public static readonly MseWarehouseItemFactory Factory = new MseWarehouseItemFactory();

        public MseWarehouseItem CreateNew()
        {
            return new Cyralia.Stock.MseWarehouseItem();
        }
    }

    public class MseWarehouseItemCollectionFactory
    {
        public static readonly MseWarehouseItemCollectionFactory Factory = new MseWarehouseItemCollectionFactory();

        public MseWarehouseItemCollection CreateNew()
        {
            return new MseWarehouseItemCollection();
        }
    }

    public class MseProductGroupFactory
    {
        public static readonly MseProductGroupFactory Factory = new MseProductGroupFactory();

        public MseProductGroup CreateNew()
        {
            return new MseProductGroup();
        }

        /// <summary>The record of the product group with this key (a new one when there is none).</summary>
        public static MseProductGroup FetchForReference(DbKey productGroup)
        {
            return MseProductGroupCollectionFactory.Factory.CreateNew()[productGroup] ?? Factory.CreateNew();
        }
    }

    public class MseProductGroupCollectionFactory
    {
        public static readonly MseProductGroupCollectionFactory Factory = new MseProductGroupCollectionFactory();

        public MseProductGroupCollection CreateNew()
        {
            return new MseProductGroupCollection();
        }
    }
}

namespace Sage.Manufacturing.BusinessObjects.Cyralia.Stock
{
    public class MseStockItem : Sage.Manufacturing.BusinessObjects.Stock.MseStockItem
    {
        /// <summary>The accounts item's warehouse item in the home warehouse (null when it is not held there).</summary>
        public WarehouseItem AccountsHomeWarehouse
        {
            get
            {
                var stockItem = StockItem;
                if (stockItem == null)
                    return null;
                var homes = new Warehouses();
                homes.Query.Filters.Add(new Filter("WarehouseTypeDbKey", WarehouseTypeEnum.Home));
                var homeKeys = homes.Select(w => w.PrimaryKey.GetInt64()).ToList();
                var items = new WarehouseItems();
                items.Query.Filters.Add(new Filter("ItemID", stockItem.PrimaryKey.GetInt64()));
                items.Query.Filters.Add(InFilter.CreateNew("WarehouseID", Sage.Common.Expressions.InOperator.In, homeKeys));
                return items.First;
            }
        }
    }

    public class MseWarehouseItem : Sage.Manufacturing.BusinessObjects.Stock.MseWarehouseItem
    {
        /// <summary>The accounts warehouse item (a new one when the stored key finds none).</summary>
        public WarehouseItem WarehouseItem
        {
            get { return AccountsWarehouseItem ?? new WarehouseItem(); }
            set { WarehouseItemDbKey = value == null ? new DbKey(0) : value.PrimaryKey; }
        }
    }
}
