// Stand-in for the ERP host API namespace MideRio.Stock: stock items, units, product groups, warehouses.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.Stock
{
    public partial class StockItem : PersistentStockItem
    {
        /// <summary>The cost of one unit sold: the item's average buying price.</summary>
        public decimal GetCostOfSale() { return GetValue<decimal>("AverageBuyingPrice"); }
        public AlternativeItems AlternativeItems { get { return Children<AlternativeItems>("ItemID"); } }
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        /// <summary>The item's units with their unit-of-measure types.</summary>
        public StockItemUnitUOMTypes UnitUoMTypes { get { var c = new StockItemUnitUOMTypes(); c.Query.Filters.Add(new Filter("ItemID", PrimaryKey.GetInt64())); return c; } }
        /// <summary>The item's default bin location (DefaultBinItemID).</summary>
        public BinItem DefaultLocation { get { return GetReference<BinItem>("DefaultBinItemID"); } }
        public ProductGroup ProductGroup
        {
            get { return GetReference<ProductGroup>("ProductGroupID"); }
            set { SetReference("ProductGroupID", value); }
        }
        public bool SaleFromSingleBatch
        {
            get { return GetValue<bool>("SaleFromSingleBatch"); }
            set { SetValue("SaleFromSingleBatch", value); }
        }
        public MideRio.PriceBook.StockItemPrices StockItemPrices { get { return Children<MideRio.PriceBook.StockItemPrices>("ItemID"); } }
        public MideRio.TaxModule.TaxCode TaxCode
        {
            get { return GetReference<MideRio.TaxModule.TaxCode>("TaxCodeID"); }
            set { SetReference("TaxCodeID", value); }
        }
        public TraceableTypeEnum TraceableType
        {
            get { return GetValue<TraceableTypeEnum>("TraceableType"); }
            set { SetValue("TraceableType", value); }
        }
        public StockItemUnitOfMeasure StockUnitOfMeasure { get { var c = new StockItemUnits(); c.Query.Filters.Add(new Filter("ItemID", PrimaryKey.GetInt64())); c.Query.Filters.Add(new Filter("IsStockUnit", true)); c.Find(); return new StockItemUnitOfMeasure { StockItemUnit = c.First }; } }
    }

    public partial class StockItems : Sage.ObjectStore.PersistentObjectCollection<StockItem>
    {
        protected override string ReferenceColumn { get { return "Code"; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemUnit")]
    public partial class StockItemUnit : StockItemUnitRecord
    {
        /// <summary>The unit's name (of its unit of measure).</summary>
        public string Name
        {
            get { var unit = Unit; return unit == null ? string.Empty : unit.Name; }
        }
        public StockItem Item
        {
            get { return GetReference<StockItem>("ItemID"); }
            set { SetReference("ItemID", value); }
        }
        public decimal MultipleOfBaseUnit
        {
            get { return GetValue<decimal>("MultipleOfBaseUnit"); }
            set { SetValue("MultipleOfBaseUnit", value); }
        }
        public decimal MultipleOfStockUnit
        {
            get { return GetValue<decimal>("MultipleOfStockUnit"); }
            set { SetValue("MultipleOfStockUnit", value); }
        }
        public Unit Unit
        {
            get { return GetReference<Unit>("UnitID"); }
            set { SetReference("UnitID", value); }
        }
        public bool IsStockUnit
        {
            get { return GetValue<bool>("IsStockUnit"); }
            set { SetValue("IsStockUnit", value); }
        }
    }

    public partial class StockItemUnits : Sage.ObjectStore.PersistentObjectCollection<StockItemUnit>
    {
    }

    /// <summary>Gives ProductGroup its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "ProductGroup")]
    public partial class ProductGroupRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey ProductGroup { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "ProductGroup")]
    public partial class ProductGroup : ProductGroupRecord
    {
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public bool SellPricesUseMultUnits
        {
            get { return GetValue<bool>("SellPricesUseMultUnits"); }
            set { SetValue("SellPricesUseMultUnits", value); }
        }
        public bool SellQuantsUseMultUnits
        {
            get { return GetValue<bool>("SellQuantsUseMultUnits"); }
            set { SetValue("SellQuantsUseMultUnits", value); }
        }
        public bool ThisIsTheSOPProductGroup
        {
            get { return GetValue<bool>("ThisIsTheSOPProductGroup"); }
            set { SetValue("ThisIsTheSOPProductGroup", value); }
        }
    }

    public partial class ProductGroups : Sage.ObjectStore.PersistentObjectCollection<ProductGroup>
    {
    }

    /// <summary>Gives Unit its key under the type's own name.</summary>
    public partial class UnitRecord : PersistentUnit
    {
        public DbKey Unit { get { return PrimaryKey; } }
    }

    public partial class Unit : UnitRecord
    {
        public bool EachValue
        {
            get { return GetValue<bool>("EachValue"); }
            set { SetValue("EachValue", value); }
        }
        public decimal MultipleOfBaseUnit
        {
            get { return GetValue<decimal>("MultipleOfBaseUnit"); }
            set { SetValue("MultipleOfBaseUnit", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
    }

    public partial class Units : Sage.ObjectStore.PersistentObjectCollection<Unit>
    {
    }

    public partial class StockItemUnitOfMeasure
    {
        public StockItemUnit StockItemUnit { get; set; }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItem")]
    public partial class PersistentStockItem : Sage.Common.DataAccess.BusinessObject
    {
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
        public DbKey Item { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemUnitName")]
    public partial class PersistentUnit : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey Unit { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "AlternativeItem")]
    public partial class AlternativeItem : Sage.Common.DataAccess.BusinessObject
    {
        public StockItem ItemAlternative
        {
            get { return GetReference<StockItem>("ItemAlternativeID"); }
            set { SetReference("ItemAlternativeID", value); }
        }
        public bool Preferred
        {
            get { return GetValue<bool>("Preferred"); }
            set { SetValue("Preferred", value); }
        }
    }

    public partial class AlternativeItems : Sage.ObjectStore.PersistentObjectCollection<AlternativeItem>
    {
    }

    /// <summary>Gives Warehouse its key under the type's own name.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "Warehouse")]
    public partial class WarehouseRecord : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey Warehouse { get { return PrimaryKey; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "Warehouse")]
    public partial class Warehouse : WarehouseRecord
    {
        public string AddressLine1
        {
            get { return GetValue<string>("AddressLine1"); }
            set { SetValue("AddressLine1", value); }
        }
        public string AddressLine2
        {
            get { return GetValue<string>("AddressLine2"); }
            set { SetValue("AddressLine2", value); }
        }
        public string AddressLine3
        {
            get { return GetValue<string>("AddressLine3"); }
            set { SetValue("AddressLine3", value); }
        }
        public string AddressLine4
        {
            get { return GetValue<string>("AddressLine4"); }
            set { SetValue("AddressLine4", value); }
        }
        public string City
        {
            get { return GetValue<string>("City"); }
            set { SetValue("City", value); }
        }
        public string Contact
        {
            get { return GetValue<string>("Contact"); }
            set { SetValue("Contact", value); }
        }
        public string County
        {
            get { return GetValue<string>("County"); }
            set { SetValue("County", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
        public string EmailAddress
        {
            get { return GetValue<string>("EmailAddress"); }
            set { SetValue("EmailAddress", value); }
        }
        public string FaxNo
        {
            get { return GetValue<string>("FaxNo"); }
            set { SetValue("FaxNo", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        public string PostCode
        {
            get { return GetValue<string>("PostCode"); }
            set { SetValue("PostCode", value); }
        }
        public string PostalName
        {
            get { return GetValue<string>("PostalName"); }
            set { SetValue("PostalName", value); }
        }
        public string TelephoneNo
        {
            get { return GetValue<string>("TelephoneNo"); }
            set { SetValue("TelephoneNo", value); }
        }
        public WarehouseTypeEnum WarehouseType
        {
            get { return GetValue<WarehouseTypeEnum>("WarehouseType"); }
            set { SetValue("WarehouseType", value); }
        }
    }

    public partial class Warehouses : Sage.ObjectStore.PersistentObjectCollection<Warehouse>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "WarehouseItem")]
    public partial class WarehouseItem : WarehouseItemRecord
    {
        /// <summary>The item's holding in this warehouse (held on the warehouse item itself).</summary>
        public WarehouseItem Holding { get { return this; } }
        public decimal FreeStockAvailable
        {
            get { return GetValue<decimal>("FreeStockAvailable"); }
            set { SetValue("FreeStockAvailable", value); }
        }
        public Warehouse Warehouse
        {
            get { return GetReference<Warehouse>("WarehouseID"); }
            set { SetReference("WarehouseID", value); }
        }
    }

    public partial class WarehouseItems : Sage.ObjectStore.PersistentObjectCollection<WarehouseItem>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "StockItemUnitUOMType")]
    public partial class StockItemUnitUOMType : Sage.Common.DataAccess.BusinessObject
    {
        public StockItem StockItem
        {
            get { return GetReference<StockItem>("ItemID"); }
            set { SetReference("ItemID", value); }
        }
        public StockItemUnit Unit
        {
            get { return GetReference<StockItemUnit>("StockItemUnitID"); }
            set { SetReference("StockItemUnitID", value); }
        }
        public UnitTypeEnum UnitOfMeasureType
        {
            get { return GetValue<UnitTypeEnum>("UnitOfMeasureType"); }
            set { SetValue("UnitOfMeasureType", value); }
        }
    }

    public partial class StockItemUnitUOMTypes : Sage.ObjectStore.PersistentObjectCollection<StockItemUnitUOMType>
    {
    }

    public enum StockItemTypeEnum
    {
        Stock,
        NonStocked,
        Service,
        NominalCode,
        Kit
    }

    public enum TraceableTypeEnum
    {
        None,
        Batch,
        Serial,
        Item,
        TraceableTypeSerial = Serial,
        TraceableTypeBatch = Batch
    }

    public enum BOMItemTypeEnum
    {
        None,
        IsBillOfMaterial,
        IsComponent,
        Component = IsComponent,
        Assembly,
        BuiltBought,
        Phantom,
        Manufactured,
        Subcontacted,
        ComponentToStock,
        ComponentToBeBuilt
    }

    public enum UnitTypeEnum
    {
        Base,
        Stock,
        Selling,
        Buying
    }

    /// <summary>Profit on a sale: (issue value - cost) as a percentage of the issue value (margin) or of the cost (markup).</summary>
    public partial class StockItemProfitPercentageCoordinator
    {
        public MideRio.OrderProcessing.ProfitBasedTypeEnum ProfitBasedType { get; set; }
        public decimal IssueValue { get; set; }
        public decimal CostValue { get; set; }
        public decimal ProfitPercentage
        {
            get
            {
                decimal basis = ProfitBasedType == MideRio.OrderProcessing.ProfitBasedTypeEnum.Margin ? IssueValue : CostValue;
                return basis == 0 ? 0m : (IssueValue - CostValue) * 100m / basis;
            }
        }
    }
}
