// Stand-in for the manufacturing module's bills of material (namespace
// Sage.Manufacturing.BusinessObjects.BillOfMaterials, .Factories and .Views): BOM records (versions of a
// product's BOM, by stock code), their component lines, BOM allocations and build sessions, and the
// suppliers of subcontracted BOM operations, kept in in-memory tables.
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Common.Data;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.Manufacturing.ObjectStore;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace Sage.Manufacturing.BusinessObjects.BillOfMaterials
{
    /// <summary>One version of the bill of materials of a product (StockCode).</summary>
    [PersistentObject(TableName = "BomRecord")]
    public class BomRecord : BusinessObject
    {
        private BomBuildProduct _defaultBuildProduct;

        public string StockCode { get { return GetValue<string>("StockCode"); } set { SetValue("StockCode", value); } }
        public int Version { get { return GetValue<int>("Version"); } set { SetValue("Version", value); } }
        public bool IsActive { get { return GetValue<bool>("IsActive"); } set { SetValue("IsActive", value); } }
        public bool IsOnHold { get { return GetValue<bool>("IsOnHold"); } set { SetValue("IsOnHold", value); } }
        public BomVersionStatus BomVersionStatus { get { return GetValue<BomVersionStatus>("BomVersionStatusID"); } set { SetValue("BomVersionStatusID", value); } }
        public decimal DefaultBuildQuantity { get { return GetValue<decimal>("DefaultBuildQuantity"); } set { SetValue("DefaultBuildQuantity", value); } }

        /// <summary>The BOM type of the product as last saved with the BOM.</summary>
        public MideRio.Stock.BOMItemTypeEnum ProductBOMItemType { get { return GetValue<MideRio.Stock.BOMItemTypeEnum>("ProductBOMItemTypeID"); } }

        public BomBuildPackageSelector BuildPackageSelector
        {
            get { return new BomBuildPackageSelector(this); }
        }

        /// <summary>The product the BOM builds by default (the same instance while this record is held).</summary>
        public BomBuildProduct DefaultBuildProduct
        {
            get { return _defaultBuildProduct ?? (_defaultBuildProduct = new BomBuildProduct(StockCode)); }
        }

        public BomComponentLineCollection ComponentLines
        {
            get
            {
                var lines = new BomComponentLineCollection();
                lines.Query.Filters.Add(new Filter("BomRecordID", PrimaryKey.GetInt64()));
                return lines;
            }
        }

        /// <summary>Stores the BOM; the product's stock item (when it was reached through DefaultBuildProduct) is saved with it.</summary>
        protected override void BeforeUpdate()
        {
            if (_defaultBuildProduct != null)
            {
                var stockItem = _defaultBuildProduct.MseStockItemObject.StockItem;
                if (stockItem != null)
                {
                    var accounts = (MideRio.Stock.StockItem)stockItem.AccountsStockItem;
                    SetValue("ProductBOMItemTypeID", accounts.BOMItemType);
                    accounts.Update();
                }
            }
        }
    }

    public class BomBuildPackageSelector
    {
        private readonly BomRecord _record;

        public BomBuildPackageSelector(BomRecord record)
        {
            _record = record;
        }

        public BomBuildPackage DefaultBuildPackage
        {
            get { return new BomBuildPackage { DefaultBuildQuantity = _record.DefaultBuildQuantity }; }
        }
    }

    public class BomBuildPackage
    {
        public decimal DefaultBuildQuantity { get; set; }
    }

    /// <summary>The product of a BOM: its manufacturing stock record.</summary>
    public class BomBuildProduct
    {
        private readonly string _stockCode;
        private MseStockItem _mseStockItem;

        public BomBuildProduct(string stockCode)
        {
            _stockCode = stockCode;
        }

        public MseStockItem MseStockItemObject
        {
            get { return _mseStockItem ?? (_mseStockItem = Stock.Factories.MseStockItemFactory.Factory.Fetch(_stockCode)); }
        }
    }

    [PersistentObject(TableName = "BomComponentLine")]
    public class BomComponentLine : BusinessObject
    {
        public long BomRecordID { get { return GetValue<long>("BomRecordID"); } set { SetValue("BomRecordID", value); } }
        public string StockCode { get { return GetValue<string>("StockCode"); } set { SetValue("StockCode", value); } }
        public BomComponentLineType LineType { get { return GetValue<BomComponentLineType>("LineTypeID"); } set { SetValue("LineTypeID", value); } }
        public long LineStockItemUnitID { get { return GetValue<long>("LineStockItemUnitID"); } set { SetValue("LineStockItemUnitID", value); } }
        public decimal Quantity { get { return GetValue<decimal>("Quantity"); } set { SetValue("Quantity", value); } }
    }

    public class BomComponentLineCollection : BusinessObjectCollection<BomComponentLine>
    {
        /// <summary>Gives every line of the given stock codes that has one of the current types the new type, and stores them.</summary>
        public void SetLineType(object[] stockCodes, BomComponentLineType[] currentTypes, BomComponentLineType newType)
        {
            Query.Filters.Clear();
            Query.Filters.Add(InFilter.CreateNew("StockCode", Sage.Common.Expressions.InOperator.In, stockCodes));
            Query.Filters.Add(InFilter.CreateNew("LineTypeID", Sage.Common.Expressions.InOperator.In, currentTypes));
            Find();
            foreach (BomComponentLine line in this.ToList())
            {
                line.LineType = newType;
                line.Update();
            }
        }
    }

    [PersistentObject(TableName = "BomAllocation")]
    public class BomAllocation : BusinessObject
    {
        public string AllocationNumber { get { return GetValue<string>("AllocationNumber"); } set { SetValue("AllocationNumber", value); } }
        public BomAllocationStatus BomAllocationStatus { get { return GetValue<BomAllocationStatus>("BomAllocationStatusID"); } set { SetValue("BomAllocationStatusID", value); } }
        public bool IsDeleted { get { return GetValue<bool>("IsDeleted"); } set { SetValue("IsDeleted", value); } }
    }

    public class BomAllocationCollection : BusinessObjectCollection<BomAllocation>
    {
    }

    /// <summary>A session in which (part of) a BOM allocation was built.</summary>
    [PersistentObject(TableName = "BomBuildSession")]
    public class BomBuildSession : BusinessObject
    {
        public string AllocationNumber { get { return GetValue<string>("AllocationNumber"); } set { SetValue("AllocationNumber", value); } }
    }

    public class BomBuildSessionCollection : BusinessObjectCollection<BomBuildSession>
    {
    }

    [PersistentObject(TableName = "BomOperationSubcontractSupplier")]
    public class BomOperationSubcontractSupplier : BusinessObject
    {
        public long BomRecordID { get { return GetValue<long>("BomRecordID"); } set { SetValue("BomRecordID", value); } }
        public long SupplierID { get { return GetValue<long>("SupplierID"); } set { SetValue("SupplierID", value); } }
    }

    public class BomOperationSubcontractSupplierCollection : BusinessObjectCollection<BomOperationSubcontractSupplier>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.BillOfMaterials.Views
{
    /// <summary>A BOM version as the product lists show it (over the BOM records).</summary>
    [PersistentObject(TableName = "BomRecord")]
    public class BomProductView : Sage.Common.DataAccess.View
    {
        public string StockCode { get { return GetValue<string>("StockCode"); } }
        public BomVersionStatus BomVersionStatus { get { return GetValue<BomVersionStatus>("BomVersionStatusID"); } }
    }

    public class BomProductViewCollection : BusinessObjectCollection<BomProductView>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.BillOfMaterials.Factories
{
    public class BomRecordFactory
    {
        public static readonly BomRecordFactory Factory = new BomRecordFactory();

        /// <summary>The latest version of the product's BOM, or null.</summary>
        public BomRecord Fetch(string stockCode)
        {
            return Versions(stockCode).LastOrDefault();
        }

        /// <summary>The latest active version of the product's BOM, or null.</summary>
        public BomRecord FetchLatestActive(string stockCode)
        {
            return Versions(stockCode).LastOrDefault(r => r.IsActive);
        }

        private static List<BomRecord> Versions(string stockCode)
        {
            var records = new PersistentObjectCollection<BomRecord>();
            records.Query.Filters.Add(new Filter("StockCode", stockCode));
            records.Query.Sorts.Add(new Sort("Version"));
            return records.ToList();
        }
    }

    public class BomComponentLineCollectionFactory
    {
        public static readonly BomComponentLineCollectionFactory Factory = new BomComponentLineCollectionFactory();

        public BomComponentLineCollection CreateNew()
        {
            return new BomComponentLineCollection();
        }
    }

    public class BomAllocationCollectionFactory
    {
        public static readonly BomAllocationCollectionFactory Factory = new BomAllocationCollectionFactory();

        public BomAllocationCollection CreateNew()
        {
            return new BomAllocationCollection();
        }

        /// <summary>Whether a BOM allocation has this number (deleted ones count only when includeDeleted).</summary>
        public bool IsValidBomAllocation(string allocationNumber, bool includeDeleted)
        {
            if (string.IsNullOrEmpty(allocationNumber))
                return false;
            var allocations = CreateNew();
            allocations.Query.Filters.Add(new Filter("AllocationNumber", allocationNumber));
            return allocations.Cast<BomAllocation>().Any(a => includeDeleted || !a.IsDeleted);
        }
    }

    public class BomBuildSessionCollectionFactory
    {
        public static readonly BomBuildSessionCollectionFactory Factory = new BomBuildSessionCollectionFactory();

        public BomBuildSessionCollection CreateNew()
        {
            return new BomBuildSessionCollection();
        }
    }

    public class BomOperationSubcontractSupplierCollectionFactory
    {
        public static readonly BomOperationSubcontractSupplierCollectionFactory Factory = new BomOperationSubcontractSupplierCollectionFactory();

        public BomOperationSubcontractSupplierCollection CreateNew()
        {
            return new BomOperationSubcontractSupplierCollection();
        }

        public BomOperationSubcontractSupplierCollection FetchForSupplier(DbKey supplier)
        {
            var c = CreateNew();
            c.Query.Filters.Add(new Filter("SupplierID", supplier));
            c.Find();
            return c;
        }
    }
}
