// Stand-in for the ERP host API namespace MideRio.Stock (continued from MideRio.Stock.cs): the stock ledger
// and its settings, the stock ledger's message sources and message arguments (published through
// Sage.Common.Messaging.MessageService), the manufacturing-related stock item members, bins, traceable
// items, allocation balances, pre-receipt allocations and the pre-receipt allocation adjuster that the host
// raises on a stock receipt. Objects keep their fields in rows of the in-memory tables (MemoryStore).
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Common.Data;
using Sage.Common.Messaging;
using Sage.ObjectStore;

namespace MideRio.Stock
{
    public partial class StockItem
    {
        public BOMItemTypeEnum BOMItemType
        {
            get { return GetValue<BOMItemTypeEnum>("BOMItemTypeID"); }
            set { SetValue("BOMItemTypeID", value); }
        }

        public SOPOrderFulfilmentMethodEnum SOPOrderFulfilmentMethod
        {
            get { return GetValue<SOPOrderFulfilmentMethodEnum>("SOPOrderFulfilmentMethodID"); }
            set { SetValue("SOPOrderFulfilmentMethodID", value); }
        }

        /// <summary>Whether the item is batch, serial or item traceable.</summary>
        public bool IsItemTraceable
        {
            get { return GetValue<TraceableTypeEnum>("TraceableType") != TraceableTypeEnum.None; }
        }

        public decimal StockMultOfBaseUnit
        {
            get { return GetValue<decimal>("StockMultOfBaseUnit"); }
            set { SetValue("StockMultOfBaseUnit", value); }
        }

        public string StockUnitName
        {
            get { return GetValue<string>("StockUnitName") ?? string.Empty; }
            set { SetValue("StockUnitName", value); }
        }

        public DbKey ProductGroupDbKey
        {
            get { return new DbKey(GetValue<long>("ProductGroupID")); }
        }

        public StockLedger StockLedger
        {
            get { return StockLedgerFactory.Factory.Fetch(); }
        }

        /// <summary>The item's warehouse items (the warehouses it is held in).</summary>
        public WarehouseItems Warehouses
        {
            get
            {
                var items = new WarehouseItems();
                items.Query.Filters.Add(new Filter("ItemID", PrimaryKey.GetInt64()));
                return items;
            }
        }

        /// <summary>The item's bin locations.</summary>
        public BinItems Locations
        {
            get
            {
                var bins = new BinItems();
                bins.Query.Filters.Add(new Filter("ItemID", PrimaryKey.GetInt64()));
                return bins;
            }
        }

        /// <summary>The item's units of measure.</summary>
        public StockItemUnits Units
        {
            get
            {
                var units = new StockItemUnits();
                units.Query.Filters.Add(new Filter("ItemID", PrimaryKey.GetInt64()));
                return units;
            }
        }
    }

    /// <summary>Gives StockItemUnit its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemUnit")]
    public class StockItemUnitRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey StockItemUnit { get { return PrimaryKey; } }
    }

    public partial class StockItemUnit
    {
        /// <summary>Decimal places of quantities in this unit.</summary>
        public int Precision
        {
            get { return GetValue<int>("Precision"); }
            set { SetValue("Precision", value); }
        }
    }

    public partial class StockItemUnitOfMeasure
    {
        public int StockUnitPrecision
        {
            get { return StockItemUnit == null ? 0 : StockItemUnit.Precision; }
        }
    }

    /// <summary>Gives WarehouseItem its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "WarehouseItem")]
    public class WarehouseItemRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey WarehouseItem { get { return PrimaryKey; } }
    }

    public partial class WarehouseItem
    {
        public StockItem Item
        {
            get { return GetReference<StockItem>("ItemID"); }
            set { SetReference("ItemID", value); }
        }
    }

    public partial class Warehouse
    {
        public bool IsReturnsWarehouse
        {
            get { return GetValue<WarehouseTypeEnum>("WarehouseTypeID") == WarehouseTypeEnum.Returns; }
        }

        public bool IsDirectDeliveryWarehouse
        {
            get { return GetValue<WarehouseTypeEnum>("WarehouseTypeID") == WarehouseTypeEnum.DirectDelivery; }
        }
    }

    public enum WarehouseTypeEnum
    {
        Home = 1,
        Returns = 2,
        DirectDelivery = 3,
        // 007's names for the stocking warehouse types.
        FinishedGoods = Home,
        RawMaterials = 4
    }

    public enum SOPOrderFulfilmentMethodEnum
    {
        EnumFulfilmentFromStock = 0,
        FromStock = EnumFulfilmentFromStock,
        EnumFulfilmentFromSupplierViaStock = 1,
        EnumFulfilmentFromSupplierDirect = 2
    }

    public enum EntrySourceTypeEnum
    {
        seNone = 0,
        seStockingAllocated = 1,
        seSalesOrderAllocated = 2
    }

    // ---- the stock ledger and its settings ----

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockSetting")]
    public class StockSetting : Sage.Common.DataAccess.BusinessObject
    {
        public bool UseMultipleLocations
        {
            get { return GetValue<bool>("UseMultipleLocations"); }
            set { SetValue("UseMultipleLocations", value); }
        }
    }

    public class StockLedger
    {
        /// <summary>The company's stock settings (the single StockSetting row; a new one if none is stored).</summary>
        public StockSetting Setting
        {
            get
            {
                var table = MemoryStore.Table("StockSetting");
                var setting = new StockSetting();
                if (table.Rows.Count > 0)
                    setting.Read(new DbKey(Convert.ToInt64(table.Rows[0][table.KeyColumn])));
                return setting;
            }
        }
    }

    public class StockLedgerFactory
    {
        public static readonly StockLedgerFactory Factory = new StockLedgerFactory();

        public StockLedger Fetch()
        {
            return new StockLedger();
        }
    }

    // ---- messages ----

    /// <summary>The stock ledger's message sources.</summary>
    public static class StockLedgerMessageSource
    {
        public static readonly MessageSource StockItemCopiedSource = new MessageSource("StockItemCopied");
        public static readonly MessageSource StockItemSavingSource = new MessageSource("StockItemSaving");
        public static readonly MessageSource StockItemDeletedSource = new MessageSource("StockItemDeleted");
        public static readonly MessageSource CanStockItemBeDeletedSource = new MessageSource("CanStockItemBeDeleted");
        public static readonly MessageSource TraceableItemSavingSource = new MessageSource("TraceableItemSaving");
        public static readonly MessageSource TraceableItemDeletedSource = new MessageSource("TraceableItemDeleted");
        public static readonly MessageSource TraceableBinItemDeletedSource = new MessageSource("TraceableBinItemDeleted");
        public static readonly MessageSource StockItemIsInUseByBOM = new MessageSource("StockItemIsInUseByBOM");
        public static readonly MessageSource StockItemStandardCostUpdated = new MessageSource("StockItemStandardCostUpdated");
        public static readonly MessageSource BOMItemTypeChangingSource = new MessageSource("BOMItemTypeChanging");
        public static readonly MessageSource StockItemUnitofMeasureDeletingSource = new MessageSource("StockItemUnitofMeasureDeleting");
        public static readonly MessageSource WarehouseCreatedSource = new MessageSource("WarehouseCreated");
        public static readonly MessageSource WarehouseDeletedSource = new MessageSource("WarehouseDeleted");
        public static readonly MessageSource UseMultipleLocationsChangingSource = new MessageSource("UseMultipleLocationsChanging");
        public static readonly MessageSource UseMultipleLocationsChangedSource = new MessageSource("UseMultipleLocationsChanged");
        public static readonly MessageSource ProductGroupSavedSource = new MessageSource("ProductGroupSaved");
        public static readonly MessageSource ProductGroupDeletedSource = new MessageSource("ProductGroupDeleted");
    }

    public class StockItemCopiedMessageArgs : MessageArgs
    {
        public StockItemCopiedMessageArgs(StockItem originalStockItem, StockItem newStockItem)
        {
            OriginalStockItem = originalStockItem;
            NewStockItem = newStockItem;
        }

        public StockItem OriginalStockItem { get; private set; }
        public StockItem NewStockItem { get; private set; }
    }

    public class BOMItemTypeChangingNotificationEventArgs : CancelMessageArgs
    {
        public BOMItemTypeChangingNotificationEventArgs(BOMItemTypeEnum newType)
        {
            NewType = newType;
        }

        public BOMItemTypeEnum NewType { get; private set; }
    }

    public class UseMultipleLocationsChangingMessageArgs : CancelMessageArgs
    {
        public UseMultipleLocationsChangingMessageArgs(bool useMultipleLocations)
        {
            UseMultipleLocations = useMultipleLocations;
        }

        /// <summary>The value the setting is changing to.</summary>
        public bool UseMultipleLocations { get; private set; }
    }

    /// <summary>An answer to CanStockItemBeDeleted: false refuses the delete (Message says why).</summary>
    public class CanStockItemBeDeletedResponse : Response
    {
        public CanStockItemBeDeletedResponse(ResponseArgs args, string message)
            : base(args, message)
        {
            CanStockItemBeDeleted = true;
        }

        public bool CanStockItemBeDeleted { get; set; }
    }

    public class ProductGroupLookupItemSelectedEventArgs : EventArgs
    {
        public ProductGroupLookupItemSelectedEventArgs(ProductGroup selectedProductGroup)
        {
            SelectedProductGroup = selectedProductGroup;
        }

        public ProductGroup SelectedProductGroup { get; private set; }
    }

    public class WarehouseLookupItemSelectedEventArgs : EventArgs
    {
        public WarehouseLookupItemSelectedEventArgs(Warehouse selectedWarehouse)
        {
            SelectedWarehouse = selectedWarehouse;
        }

        public Warehouse SelectedWarehouse { get; private set; }
    }

    // ---- bins, traceable items, allocations ----

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "BinItem")]
    public class BinItem : Sage.Common.DataAccess.BusinessObject
    {
        public string BinName
        {
            get { return GetValue<string>("BinName"); }
            set { SetValue("BinName", value); }
        }
        public Warehouse Warehouse
        {
            get { return GetReference<Warehouse>("WarehouseID"); }
            set { SetReference("WarehouseID", value); }
        }
    }

    public class BinItems : PersistentObjectCollection<BinItem>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraceableItem")]
    public class TraceableItem : Sage.Common.DataAccess.BusinessObject
    {
        /// <summary>The batch or serial number.</summary>
        public string IdentificationNo
        {
            get { return GetValue<string>("IdentificationNo"); }
            set { SetValue("IdentificationNo", value); }
        }
    }

    /// <summary>Stock allocated against an order (in a bin); pre-receipt allocations are made before the stock arrives.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "AllocationBalance")]
    public class AllocationBalance : Sage.Common.DataAccess.BusinessObject
    {
        public EntrySourceTypeEnum EntrySource
        {
            get { return GetValue<EntrySourceTypeEnum>("EntrySourceID"); }
            set { SetValue("EntrySourceID", value); }
        }

        public BinItem BinItem
        {
            get { return GetReference<BinItem>("BinItemID"); }
            set { SetReference("BinItemID", value); }
        }

        public decimal AllocatedQuantity
        {
            get { return GetValue<decimal>("AllocatedQuantity"); }
            set { SetValue("AllocatedQuantity", value); }
        }

        public string Reference
        {
            get { return GetValue<string>("Reference"); }
            set { SetValue("Reference", value); }
        }

        public string SecondRef
        {
            get { return GetValue<string>("SecondRef"); }
            set { SetValue("SecondRef", value); }
        }

        internal void SetBinKey(DbKey binItem)
        {
            SetValue("BinItemID", binItem.GetInt64());
        }

        /// <summary>Reads the balance again; throws when it is no longer stored.</summary>
        public void Read()
        {
            if (!Read(PrimaryKey))
                throw new MideRio.Exceptions.MideRioException("The allocation balance no longer exists.");
        }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockPreReceiptAlloc")]
    public class StockPreReceiptAlloc : Sage.Common.DataAccess.BusinessObject
    {
        public AllocationBalance AllocationBalance
        {
            get { return GetReference<AllocationBalance>("AllocationBalanceID"); }
            set { SetReference("AllocationBalanceID", value); }
        }

        public DateTime AllocationDate
        {
            get { return GetValue<DateTime>("AllocationDate"); }
            set { SetValue("AllocationDate", value); }
        }
    }

    public class StockPreReceiptAllocs : PersistentObjectCollection<StockPreReceiptAlloc>
    {
    }

    public class StockPreReceiptNotificationEventArgs : EventArgs
    {
        public StockPreReceiptNotificationEventArgs(StockItem stockItem, WarehouseItem warehouseItem, BinItem binItem, decimal quantityToAdjust)
        {
            StockItem = stockItem;
            WarehouseItem = warehouseItem;
            BinItem = binItem;
            QuantityToAdjust = quantityToAdjust;
        }

        public StockItem StockItem { get; private set; }
        public WarehouseItem WarehouseItem { get; private set; }
        public BinItem BinItem { get; private set; }

        /// <summary>The received quantity still to be set against pre-receipt allocations (subscribers write back what is left).</summary>
        public decimal QuantityToAdjust { get; set; }
    }

    /// <summary>
    /// What the host does on a stock receipt into a bin: it raises StockPreReceiptHandler so that each subscriber
    /// sets the received quantity against its pre-receipt allocations, and returns the quantity left unadjusted.
    /// </summary>
    public class PreReceiptAllocationAdjuster
    {
        public delegate void StockPreReceiptNotification(object sender, StockPreReceiptNotificationEventArgs args);

        public static event StockPreReceiptNotification StockPreReceiptHandler;

        public BinItem BinItem { get; set; }

        public decimal AdjustPreReceiptAllocations(StockItem stockItem, WarehouseItem warehouseItem, decimal quantityReceived)
        {
            var args = new StockPreReceiptNotificationEventArgs(stockItem, warehouseItem, null, quantityReceived);
            var handler = StockPreReceiptHandler;
            if (handler != null)
                handler(this, args);
            return args.QuantityToAdjust;
        }
    }

    /// <summary>A traceable adjustment of allocated stock: Post moves the quantity onto an allocation balance.</summary>
    public class TraceableAllocationAdjustment
    {
        private bool _prepared;

        public decimal Quantity { get; set; }

        public void PreparePost()
        {
            if (Quantity == 0)
                throw new MideRio.Exceptions.MideRioException("There is no quantity to adjust.");
            _prepared = true;
        }

        /// <summary>Adds the quantity to the allocation balance (in the given bin) and records the posting.</summary>
        public void Post(DbKey binItem, AllocationBalance allocationBalance, long historyEntryID)
        {
            if (!_prepared)
                throw new MideRio.Exceptions.MideRioException("The adjustment has not been prepared for posting.");
            allocationBalance.SetBinKey(binItem);
            allocationBalance.AllocatedQuantity += Quantity;
            allocationBalance.Update();
            MemoryStore.Insert("TraceableAllocationPosting", new Dictionary<string, object>
            {
                { "AllocationBalanceID", allocationBalance.PrimaryKey.GetInt64() },
                { "BinItemID", binItem.GetInt64() },
                { "Quantity", Quantity },
                { "HistoryEntryID", historyEntryID }
            });
            _prepared = false;
        }
    }

    /// <summary>An allocation made by an activity (e.g. a works order line) and the traceable adjustment that posts it.</summary>
    public class StockAllocationActivity
    {
        public StockAllocationActivity(decimal quantity)
        {
            TraceableAdjustment = new TraceableAllocationAdjustment { Quantity = quantity };
            HistoryEntryID = MemoryStore.Insert("StockAllocationHistory", new Dictionary<string, object> { { "Quantity", quantity }, { "Date", DateTime.Now } });
        }

        public TraceableAllocationAdjustment TraceableAdjustment { get; private set; }
        public long HistoryEntryID { get; private set; }
    }

    /// <summary>The transaction a traceable history entry belongs to.</summary>
    public class TransactionHistory
    {
        public string Reference { get; set; }
    }

    /// <summary>A row of a traceable item's issue/receipt history (the host's traceable items lists show these).</summary>
    public class TraceableHistoryRecord
    {
        public TraceableHistoryRecord()
        {
            TransactionHistory = new TransactionHistory();
            SalesPurchaseOrderNo = string.Empty;
        }

        public string SalesPurchaseOrderNo { get; set; }
        public EntrySourceTypeEnum EntrySourceType { get; set; }
        public TransactionHistory TransactionHistory { get; set; }
    }

    /// <summary>A row of a traceable item's current allocations.</summary>
    public class TraceableCurrentAllocationRecord
    {
        public TraceableCurrentAllocationRecord()
        {
            OrderNo = string.Empty;
        }

        public string OrderNo { get; set; }
        public EntrySourceTypeEnum EntrySourceType { get; set; }
    }

    /// <summary>Converts a quantity to the stock unit's precision (rounded half away from zero).</summary>
    public class UOMConverter
    {
        public int StockUnitPrecision { get; set; }
        public decimal DefinedStockQuantity { get; set; }

        public decimal StockQuantity
        {
            get { return Math.Round(DefinedStockQuantity, StockUnitPrecision, MidpointRounding.AwayFromZero); }
        }
    }

    /// <summary>One warehouse of a stock item, as the warehouse lookups list it.</summary>
    public class WarehouseStockItem
    {
        public WarehouseStockItem(WarehouseItem warehouseItem, Warehouse warehouse, string warehouseName)
        {
            WarehouseItem = warehouseItem;
            Warehouse = warehouse;
            WarehouseName = warehouseName;
        }

        public WarehouseItem WarehouseItem { get; private set; }
        public Warehouse Warehouse { get; private set; }
        public string WarehouseName { get; private set; }
    }

    public class WarehouseStockItems : List<WarehouseStockItem>
    {
    }
}

namespace MideRio.Stock
{
    public partial class Warehouses
    {
        /// <summary>Warehouses are looked up by name.</summary>
        protected override string ReferenceColumn
        {
            get { return "Name"; }
        }
    }
}
