// The demo company the example runs on: rows of the ERP stand-in's in-memory tables, stored through the
// host's and the manufacturing module's business objects.
using System;
using MideRio.NominalLedger;
using MideRio.PurchaseLedger;
using MideRio.SalesLedger;
using MideRio.Stock;
using Sage.Manufacturing.BusinessObjects;
using Sage.Manufacturing.BusinessObjects.BillOfMaterials;
using Sage.Manufacturing.BusinessObjects.Contacts;
using Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders;
using Sage.Manufacturing.BusinessObjects.Drawings;
using Sage.Manufacturing.BusinessObjects.Operations;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.Manufacturing.BusinessObjects.WorksOrders;

namespace Manufacturing.Example
{
    public static class DemoCompany
    {
        /// <summary>
        /// Rows are stored in dependency order: keys and objects of stored rows are read for later
        /// rows, such as the group's key for MseProductGroup and the BOM's key for its component
        /// line, so a row used by another must be updated first.
        /// </summary>
        public static void Seed()
        {
            new StockSetting { UseMultipleLocations = true }.Update();
            new MideRio.TradeLedger.Salutation { Code = "", Description = "" }.Update();
            var home = Warehouse("Home", WarehouseTypeEnum.Home);
            var returns = Warehouse("Returns", WarehouseTypeEnum.Returns);

            var group = new ProductGroup { Code = "PG1", Description = "Bicycles" };
            group.Update();
            // Links to the host product group by its numeric key, which is read after
            // group.Update.
            new MseProductGroup { ProductGroupID = group.PrimaryKey.GetInt64(), UseDemandWarehouse = true }.Update();
            var heading = new CostHeading { Name = "Materials", NominalAccount = "5000", UseForProductGroups = true, UseForProductionCosts = true };
            heading.Update();

            // BIKE and TRIKE are assemblies, WHEEL and FRAME components, MOTOR manufactured, and
            // SPARE and GEAR have no BOM type.
            var bike = Item("BIKE", BOMItemTypeEnum.Assembly, group);
            var wheel = Item("WHEEL", BOMItemTypeEnum.Component, group);
            Item("FRAME", BOMItemTypeEnum.Component, group);
            Item("SPARE", BOMItemTypeEnum.None, group);
            Item("GEAR", BOMItemTypeEnum.None, group);
            Item("TRIKE", BOMItemTypeEnum.Assembly, group);
            var motor = Item("MOTOR", BOMItemTypeEnum.Manufactured, group);
            // MOTOR and BIKE are stocked in both warehouses, WHEEL only at Home; bikeHome and
            // wheelHome are kept for the manufacturing rows and the pre-receipt allocation below.
            WarehouseItem(motor, home);
            WarehouseItem(motor, returns);
            var bikeHome = WarehouseItem(bike, home);
            WarehouseItem(bike, returns);
            var wheelHome = WarehouseItem(wheel, home);
            var each = new Unit { Name = "Each" };
            each.Update();
            var box = new Unit { Name = "Box" };
            box.Update();
            // Each is WHEEL's stock unit at 1; Box holds 10 of both the base and stock unit, so 3
            // boxes are 30 wheels.
            var wheelEach = new StockItemUnit { Item = wheel, Unit = each, IsStockUnit = true, MultipleOfBaseUnit = 1, MultipleOfStockUnit = 1 };
            wheelEach.Update();
            new StockItemUnit { Item = wheel, Unit = box, MultipleOfBaseUnit = 10, MultipleOfStockUnit = 10 }.Update();

            // Manufacturing records: BIKE has a contact, a cost heading and its home warehouse as default
            var contact = new MseContact { ContactName = "Ann Smith", ContactFirstName = "Ann", ContactLastName = "Smith" };
            contact.Update();
            new MseContactValue { MseContactObject = contact, ContactValueType = MseContactValueType.Telephone, ContactValueSubscriberNumber = "555 0100" }.Update();
            // BIKE's manufacturing record comes through the collection indexer, while SPARE's
            // below is made new by the factory; both get StockCode before Update.
            var bikeRecord = new MseStockItemCollection()["BIKE"];
            bikeRecord.StockCode = "BIKE";
            bikeRecord.CostHeading = heading;
            bikeRecord.MseContact = contact;
            bikeRecord.Update();
            var spareRecord = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemFactory.Factory.CreateNew();
            spareRecord.StockCode = "SPARE";
            spareRecord.Update();
            // The manufacturing warehouse rows point at the host rows by primary key; only BIKE's
            // Home row is the default works order warehouse, and only Home is a component source.
            new MseWarehouseItem { WarehouseItemDbKey = bikeHome.PrimaryKey, IsDefaultWorksOrderWarehouse = true }.Update();
            new MseWarehouseItem { WarehouseItemDbKey = wheelHome.PrimaryKey }.Update();
            new MseWarehouse { WarehouseDbKey = home.PrimaryKey, IsComponentSource = true }.Update();
            new MseWarehouse { WarehouseDbKey = returns.PrimaryKey }.Update();

            // BOMs: BIKE (released, active) uses WHEEL; TRIKE's BOM is on hold and not yet released
            var bom = new BomRecord { StockCode = "BIKE", Version = 1, IsActive = true, BomVersionStatus = BomVersionStatus.Released, DefaultBuildQuantity = 1 };
            bom.Update();
            // The line points at the BIKE BOM and WHEEL's Each unit by key; with quantity 2 and a
            // default build of 1, one BIKE build calls for 2 wheels.
            new BomComponentLine { BomRecordID = bom.PrimaryKey.GetInt64(), StockCode = "WHEEL", LineType = BomComponentLineType.None, LineStockItemUnitID = wheelEach.PrimaryKey.GetInt64(), Quantity = 2 }.Update();
            var wheelBom = new BomRecord { StockCode = "WHEEL", Version = 1, IsActive = true, BomVersionStatus = BomVersionStatus.Released, DefaultBuildQuantity = 1 };
            wheelBom.Update();
            // TRIKE's BOM is not marked active, so BIKE and WHEEL are the active BOMs.
            new BomRecord { StockCode = "TRIKE", Version = 1, IsOnHold = true, BomVersionStatus = BomVersionStatus.NotFrozen, DefaultBuildQuantity = 1 }.Update();
            // Two allocations, one started and one completed; only the completed one gets a build
            // session, linked by allocation number text, not by key.
            new BomAllocation { AllocationNumber = "BA:0001:1", BomAllocationStatus = BomAllocationStatus.Started }.Update();
            new BomAllocation { AllocationNumber = "BA:0002:1", BomAllocationStatus = BomAllocationStatus.Completed }.Update();
            new BomBuildSession { AllocationNumber = "BA:0002:1" }.Update();

            // Customers, suppliers, drawings, subcontracted operations
            new Customer { Reference = "CUST1" }.Update();
            new Customer { Reference = "CUST2" }.Update();
            var sup1 = new Supplier { Name = "SUP1" };
            sup1.Update();
            new Supplier { Name = "SUP2" }.Update();
            new DrawingRecord { DrawingNumber = "D-100", CustomerReference = "CUST1" }.Update();
            new DrawingRecord { DrawingNumber = "D-200", StockCode = "FRAME" }.Update();
            // The subcontract supplier is linked by key, while drawings point at customers and
            // stock items by code text.
            new OperationSubcontractSupplier { OperationReference = "PAINT", SupplierID = sup1.PrimaryKey.GetInt64() }.Update();

            // Nominal codes: 5000 is the cost heading's account, 7000 is unused
            new NominalCode { NLNominalAccount = "5000", Name = "Materials" }.Update();
            new NominalCode { NLNominalAccount = "7000", Name = "Sundries" }.Update();

            // Traceable items used by works orders
            new TraceableItem { IdentificationNo = "SN-001" }.Update();
            // The three traceable rows share one identification number, which is all that ties
            // them together.
            new WopTraceableIssue { IdentificationNo = "SN-001" }.Update();
            new WopBuildTraceableProduct { IdentificationNo = "SN-001" }.Update();

            // A works order line has 4 WHEEL allocated in bin B1 before receipt
            var bin = new BinItem { BinName = "B1" };
            bin.Update();
            // The line's reference and pre-receipt quantity match the balance's, 4 for WO-0001,
            // and the row below joins the two.
            var balance = new AllocationBalance { EntrySource = EntrySourceTypeEnum.seStockingAllocated, BinItem = bin, AllocatedQuantity = 4, Reference = "WO-0001" };
            balance.Update();
            var line = new WopAllocationLine { Reference = "WO-0001", PreReceiptQuantity = 4 };
            line.Update();
            new Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders.WopAllocationBalance { AllocationBalanceObject = balance, WopAllocationLineObject = line }.Update();
            var preReceipt = new StockPreReceiptAlloc { AllocationBalance = balance, AllocationDate = new DateTime(2026, 1, 5) };
            preReceipt.Update();
            // Both IDs are written straight into the stored row after Update, so they skip the
            // business object and keep the balance set above.
            Set(preReceipt, "StockItemID", wheel.PrimaryKey.GetInt64());
            Set(preReceipt, "WarehouseItemID", wheelHome.PrimaryKey.GetInt64());
        }

        private static void Set(Sage.ObjectStore.MetaDataObject o, string column, object value)
        {
            // Looks the row up by table name and key in the in-memory store, so the object must
            // already be updated; the object itself keeps its old value until read again.
            var row = Sage.ObjectStore.MemoryStore.Table(o.TableName).FindByKey(o.PrimaryKey.GetInt64());
            row[column] = value;
        }

        private static Warehouse Warehouse(string name, WarehouseTypeEnum type)
        {
            var warehouse = new Warehouse { Name = name };
            warehouse.Update();
            // The warehouse type goes straight into the stored row, and Read reloads the object so
            // the returned warehouse carries it.
            Set(warehouse, "WarehouseTypeID", type);
            warehouse.Read(warehouse.PrimaryKey);
            return warehouse;
        }

        private static StockItem Item(string code, BOMItemTypeEnum type, ProductGroup group)
        {
            // A stock multiple of 1 makes the stock unit the same size as the base unit.
            var item = new StockItem { Code = code, BOMItemType = type, ProductGroup = group, StockMultOfBaseUnit = 1 };
            item.Update();
            return item;
        }

        private static WarehouseItem WarehouseItem(StockItem item, Warehouse warehouse)
        {
            var warehouseItem = new WarehouseItem { Item = item, Warehouse = warehouse };
            warehouseItem.Update();
            return warehouseItem;
        }
    }
}
