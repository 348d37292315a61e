// The plug-in's message handlers (subscribed by StaticInitiator), reached through the host's message service.
using System.Linq;
using MideRio.PurchaseLedger;
using MideRio.SalesLedger;
using MideRio.Stock;
using Sage.Common.Messaging;
using Sage.Manufacturing.BusinessObjects;
using Sage.Manufacturing.BusinessObjects.BillOfMaterials;
using Sage.Manufacturing.BusinessObjects.Contacts;
using Sage.Manufacturing.BusinessObjects.Drawings;
using Sage.Manufacturing.BusinessObjects.Operations;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.Manufacturing.BusinessObjects.WorksOrders;
using Xunit;

namespace Manufacturing.Tests
{
    /// <summary>
    /// Each test stores records through the business objects and sends one host message. Ask
    /// returns the handler's message text and sets Cancel on the args it is given. Tell returns the
    /// handlers' responses. The test then checks the flag, the text or the stored records.
    /// </summary>
    public class MessageTests : HostTest
    {
        [Fact]
        public void CustomerWithDrawingsCannotBeDeleted()
        {
            // C1 gets two drawing records and C2 none, so the refusal text carries the count 2 and
            // the free customer passes with Cancel left false.
            var used = new Customer { Reference = "C1" };
            used.Update();
            var free = new Customer { Reference = "C2" };
            free.Update();
            new DrawingRecord { CustomerReference = "C1" }.Update();
            new DrawingRecord { CustomerReference = "C1" }.Update();

            // A fresh args object is used for each ask, so a cancel set for the first customer
            // cannot carry over into the second check.
            var args = new CancelMessageArgs();
            Assert.Equal("The Customer cannot be deleted because it is associated with 2 Drawing Records.", Ask(SalesLedgerMessageSource.CustomerDeletingSource, used, args));
            Assert.True(args.Cancel);
            args = new CancelMessageArgs();
            Ask(SalesLedgerMessageSource.CustomerDeletingSource, free, args);
            Assert.False(args.Cancel);
        }

        [Fact]
        public void SupplierUsedByOperationsOrBomOperationsCannotBeDeleted()
        {
            // Each supplier is saved so it has a key. S1 is linked only to an operation
            // subcontract, S2 only to a BOM operation subcontract, and S3 to nothing.
            var suppliers = new[] { "S1", "S2", "S3" }.Select(n => { var s = new Supplier { Name = n }; s.Update(); return s; }).ToArray();
            new OperationSubcontractSupplier { SupplierID = suppliers[0].PrimaryKey.GetInt64() }.Update();
            new BomOperationSubcontractSupplier { SupplierID = suppliers[1].PrimaryKey.GetInt64() }.Update();

            // Each answer joins the cancel flag and the message. "True:..." means refused with
            // that reason, and "False:" means allowed with an empty or null message.
            var answers = suppliers.Select(s => { var a = new CancelMessageArgs(); var m = Ask(PurchaseLedgerMessageSource.SupplierDeletingSource, s, a); return a.Cancel + ":" + m; }).ToArray();
            Assert.Equal("True:The Supplier cannot be deleted because it is associated with one or more Operation Records.", answers[0]);
            Assert.Equal("True:The Supplier cannot be deleted because it is associated with one or more Bill of Material Operations.", answers[1]);
            Assert.Equal("False:", answers[2]);
        }

        [Fact]
        public void StockItemOnABomOrWithDrawingsCannotBeDeleted()
        {
            // C1 is a component on a BOM line and also has a drawing, D1 has one drawing only, and
            // F1 has neither.
            var component = Item("C1", BOMItemTypeEnum.Component);
            var drawn = Item("D1");
            var free = Item("F1");
            new BomComponentLine { StockCode = "C1" }.Update();
            new DrawingRecord { StockCode = "D1" }.Update();
            new DrawingRecord { StockCode = "C1" }.Update();

            // Each item gets its own Tell, and Single requires exactly one
            // CanStockItemBeDeletedResponse per item.
            var answers = new[] { component, drawn, free }
                .Select(i => Tell(StockLedgerMessageSource.CanStockItemBeDeletedSource, i, new MessageArgs()).OfType<CanStockItemBeDeletedResponse>().Single())
                .ToArray();
            // C1 has a drawing too, yet the expected text names the Bills of Material, so the BOM
            // reason is the one reported when both apply.
            Assert.Equal("The Stock Item cannot be deleted because it is a Component on Bills of Material.", answers[0].Message);
            Assert.Equal("The Stock Item cannot be deleted because it is associated with 1 Drawing Records.", answers[1].Message);
            // The flags line up with C1, D1 and F1: only the item with no BOM line and no drawing
            // may be deleted.
            Assert.Equal(new[] { false, false, true }, answers.Select(a => a.CanStockItemBeDeleted));
        }

        [Fact]
        public void DeletedStockItemLosesItsManufacturingRecord()
        {
            var item = Item("X1");
            // Setting StockCode and calling Update turns the looked-up record into a stored one
            // before the delete message is sent.
            var record = new MseStockItemCollection()["X1"];
            record.StockCode = "X1";
            record.Update();

            Tell(StockLedgerMessageSource.StockItemDeletedSource, item, new MessageArgs());

            // A fresh lookup that comes back new shows the stored record was removed.
            Assert.True(new MseStockItemCollection()["X1"].IsNew);
        }

        [Fact]
        public void SavingAComponentToBeBuiltRequiresFulfilmentFromStock()
        {
            var item = Item("B1");
            // A component to be built with supplier-direct fulfilment is refused with a message
            // naming its stock code. The same item switched to FromStock passes.
            item.BOMItemType = BOMItemTypeEnum.ComponentToBeBuilt;
            item.SOPOrderFulfilmentMethod = SOPOrderFulfilmentMethodEnum.EnumFulfilmentFromSupplierDirect;
            var args = new CancelMessageArgs();
            Assert.Equal("The stock item B1 cannot have a fulfilment method other than 'From Stock'.", Ask(StockLedgerMessageSource.StockItemSavingSource, item, args));
            Assert.True(args.Cancel);

            item.SOPOrderFulfilmentMethod = SOPOrderFulfilmentMethodEnum.FromStock;
            args = new CancelMessageArgs();
            Ask(StockLedgerMessageSource.StockItemSavingSource, item, args);
            Assert.False(args.Cancel);
        }

        [Fact]
        public void ItemTraceableBomNeedsAWholeDefaultBuildQuantity()
        {
            var item = Item("T1", BOMItemTypeEnum.Assembly);
            item.TraceableType = TraceableTypeEnum.Item;
            // 2.5 is not a whole number, so once the item is traced per item this BOM's default
            // build quantity makes the save fail.
            new BomRecord { StockCode = "T1", DefaultBuildQuantity = 2.5m }.Update();
            var args = new CancelMessageArgs();
            Assert.Equal("The stock item T1 has a BOM with default build quantity which is not suitable for this product group.", Ask(StockLedgerMessageSource.StockItemSavingSource, item, args));
            Assert.True(args.Cancel);
        }

        [Fact]
        public void ManufacturedItemNeedsADefaultManufacturingWarehouse()
        {
            var item = Item("M1", BOMItemTypeEnum.Manufactured);
            // The item is held only in Main and has no manufacturing default link, so before the
            // switch to a single location the save is refused.
            var held = Holding(item, Warehouse("Main"));
            var args = new CancelMessageArgs();
            Assert.Equal("The stock item does not have a default Warehouse for Manufacturing.", Ask(StockLedgerMessageSource.StockItemSavingSource, item, args));
            Assert.True(args.Cancel);

            // With a single location the item's warehouse becomes its default instead.
            var setting = new StockLedger().Setting;
            setting.UseMultipleLocations = false;
            setting.Update();
            args = new CancelMessageArgs();
            Ask(StockLedgerMessageSource.StockItemSavingSource, item, args);
            Assert.False(args.Cancel);
            // Single proves that exactly one link record was created: flagged as the default and
            // pointing at the item's holding in Main.
            Assert.True(new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Single().IsDefaultWorksOrderWarehouse);
            Assert.Equal(held.PrimaryKey, new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Single().WarehouseItemDbKey);
        }

        [Fact]
        public void ChangedItemTypeRestampsBomLinesAndSavesItsBom()
        {
            var item = Item("W1", BOMItemTypeEnum.Component);
            // Only one BOM line shares W1's stock code. The OTHER line is the control that must
            // stay None.
            var bom = new BomRecord { StockCode = "W1", IsActive = true, DefaultBuildQuantity = 1 };
            bom.Update();
            new BomComponentLine { StockCode = "W1", LineType = BomComponentLineType.None }.Update();
            new BomComponentLine { StockCode = "OTHER", LineType = BomComponentLineType.None }.Update();

            item.BOMItemType = BOMItemTypeEnum.ComponentToBeBuilt;
            var args = new CancelMessageArgs();
            // Changing BOMItemType on the item in memory and asking the saving message is what
            // triggers both the restamp and the BOM save.
            Ask(StockLedgerMessageSource.StockItemSavingSource, item, args);

            Assert.False(args.Cancel);
            var lines = new BomComponentLineCollection().Cast<BomComponentLine>().ToDictionary(l => l.StockCode, l => l.LineType);
            Assert.Equal(BomComponentLineType.ComponentToBeBuilt, lines["W1"]);
            Assert.Equal(BomComponentLineType.None, lines["OTHER"]);
            // Reading the BOM back by key into a new object proves ProductBOMItemType was stored,
            // not only changed in memory.
            var saved = new BomRecord();
            saved.Read(bom.PrimaryKey);
            Assert.Equal(BOMItemTypeEnum.ComponentToBeBuilt, saved.ProductBOMItemType);
        }

        [Fact]
        public void CopiedItemGetsACopyOfTheManufacturingRecordContactAndDefaultWarehouse()
        {
            // A1's manufacturing record has a cost heading, scrap of 3 and a contact with one
            // value, plus a default link to its Home holding. The copy A2 is also held in Home.
            var home = Warehouse("Home");
            var original = Item("A1", BOMItemTypeEnum.Assembly);
            var heldHome = Holding(original, home);
            var heading = new CostHeading { Name = "Labour" };
            heading.Update();
            var contact = new MseContact { ContactName = "Ann" };
            contact.Update();
            new MseContactValue { MseContactObject = contact, ContactValueSubscriberNumber = "555" }.Update();
            var record = new MseStockItemCollection()["A1"];
            record.StockCode = "A1";
            record.CostHeading = heading;
            record.ScrapPercent = 3;
            record.MseContact = contact;
            record.Update();
            new MseWarehouseItem { WarehouseItemDbKey = heldHome.PrimaryKey, IsDefaultWorksOrderWarehouse = true }.Update();
            var copy = Item("A2", BOMItemTypeEnum.Assembly);
            Holding(copy, home);

            // The args carry both items, so the handler reads from A1 and writes to A2.
            Tell(StockLedgerMessageSource.StockItemCopiedSource, copy, new StockItemCopiedMessageArgs(original, copy));

            var copied = new MseStockItemCollection()["A2"];
            Assert.False(copied.IsNew);
            Assert.Equal(3, copied.ScrapPercent);
            Assert.Equal("Labour", copied.CostHeading.Name);
            Assert.Equal("Ann", copied.MseContact.ContactName);
            // A different key shows the contact was duplicated for the copy rather than shared
            // with A1.
            Assert.NotEqual(contact.PrimaryKey, copied.MseContact.PrimaryKey);
            // The value may be filed under internet or telephone values, so both lists are joined,
            // and Single requires exactly one value in total.
            Assert.Equal("555", copied.MseContact.InternetValues.Cast<MseContactValue>().Concat(copied.MseContact.TelephoneValues.Cast<MseContactValue>()).Single().ContactValueSubscriberNumber);
            // A2's default is its own holding in the same warehouse, checked here by warehouse
            // name.
            Assert.Equal("Home", copied.DefaultWorksOrderWarehouseItem.WarehouseName);
        }

        [Fact]
        public void BomChecksRefuseChangesTheBomsCannotTake()
        {
            var onHold = Item("P1", BOMItemTypeEnum.Assembly);
            // P1 has a released BOM on hold, P2 has a frozen BOM, and P3 is a component on a BOM
            // line.
            new BomRecord { StockCode = "P1", IsOnHold = true, BomVersionStatus = BomVersionStatus.Released }.Update();
            var draft = Item("P2", BOMItemTypeEnum.Assembly);
            new BomRecord { StockCode = "P2", BomVersionStatus = BomVersionStatus.Frozen }.Update();
            var component = Item("P3", BOMItemTypeEnum.Component);
            new BomComponentLine { StockCode = "P3" }.Update();

            // The args carry the requested new type. Phantom is refused for the on-hold BOM, while
            // Manufactured is allowed for the same item.
            var args = new BOMItemTypeChangingNotificationEventArgs(BOMItemTypeEnum.Phantom);
            Assert.Equal("You cannot set the item to be a phantom if the Bill of Materials is on hold.", Ask(StockLedgerMessageSource.BOMItemTypeChangingSource, onHold, args));
            Assert.True(args.Cancel);
            args = new BOMItemTypeChangingNotificationEventArgs(BOMItemTypeEnum.Manufactured);
            Ask(StockLedgerMessageSource.BOMItemTypeChangingSource, onHold, args);
            Assert.False(args.Cancel);

            // Cancel here means the item counts as in use by a BOM. P1's released, on-hold BOM
            // does not count, but P2's frozen BOM and P3's component line do.
            var inUse = new[] { onHold, draft, component }.Select(i => { var a = new CancelMessageArgs(); Ask(StockLedgerMessageSource.StockItemIsInUseByBOM, i, a); return a.Cancel; });
            Assert.Equal(new[] { false, true, true }, inUse);
        }

        [Fact]
        public void UnitUsedOnABomLineCannotBeDeleted()
        {
            var item = Item("U1");
            // Two units belong to the same item, and only used is referenced by a BOM line,
            // through LineStockItemUnitID. The line's stock code X plays no part in the match.
            var used = new StockItemUnit { Item = item };
            used.Update();
            var free = new StockItemUnit { Item = item };
            free.Update();
            new BomComponentLine { StockCode = "X", LineStockItemUnitID = used.PrimaryKey.GetInt64() }.Update();

            var args = new CancelMessageArgs();
            Assert.Equal("You cannot remove this unit of measure from the item because it is in use by the Bill of Materials module.", Ask(StockLedgerMessageSource.StockItemUnitofMeasureDeletingSource, used, args));
            Assert.True(args.Cancel);
            args = new CancelMessageArgs();
            Ask(StockLedgerMessageSource.StockItemUnitofMeasureDeletingSource, free, args);
            Assert.False(args.Cancel);
        }

        [Fact]
        public void RenamedSerialNumberIsRenamedInWorksOrderRecords()
        {
            // SN1 appears in an issue, a built product and a built component. The SN2 issue is the
            // control that must stay unchanged.
            var serial = new TraceableItem { IdentificationNo = "SN1" };
            serial.Update();
            new WopTraceableIssue { IdentificationNo = "SN1" }.Update();
            new WopBuildTraceableProduct { IdentificationNo = "SN1" }.Update();
            new WopBuildTraceableComponent { IdentificationNo = "SN1" }.Update();
            new WopTraceableIssue { IdentificationNo = "SN2" }.Update();

            serial.IdentificationNo = "SN9";
            // Only the renamed traceable item is passed. Every works order record holding the old
            // number SN1 is expected to end up with SN9.
            Ask(StockLedgerMessageSource.TraceableItemSavingSource, serial, new CancelMessageArgs());

            // The comparison is order-sensitive, so the renamed issue is expected first and the
            // SN2 issue second.
            Assert.Equal(new[] { "SN9", "SN2" }, new WopTraceableIssueCollection().Cast<WopTraceableIssue>().Select(i => i.IdentificationNo));
            Assert.Equal("SN9", new WopBuildTraceableProductCollection().Cast<WopBuildTraceableProduct>().Single().IdentificationNo);
            Assert.Equal("SN9", new WopBuildTraceableComponentCollection().Cast<WopBuildTraceableComponent>().Single().IdentificationNo);
        }

        [Fact]
        public void WarehouseCreatedAndDeletedKeepsItsManufacturingRecord()
        {
            var home = Warehouse("Home");
            var returns = Warehouse("Returns", WarehouseTypeEnum.Returns);
            // Each create message makes a manufacturing warehouse record. The plain warehouse
            // becomes a component source and the returns warehouse does not.
            Tell(StockLedgerMessageSource.WarehouseCreatedSource, home, new MessageArgs());
            Tell(StockLedgerMessageSource.WarehouseCreatedSource, returns, new MessageArgs());
            Assert.True(new MseWarehouseCollection()[home.PrimaryKey].IsComponentSource);
            Assert.False(new MseWarehouseCollection()[returns.PrimaryKey].IsComponentSource);

            var record = new MseWarehouseCollection()[returns.PrimaryKey];
            var contact = new MseContact { ContactName = "Bob" };
            contact.Update();
            // A contact with one address is attached to the Returns record, so the delete can be
            // seen to remove the address as well.
            new MseContactAddress { MseContact = contact, MseAddress = new MseAddress() }.Update();
            record.MseContact = contact;
            record.Update();

            Tell(StockLedgerMessageSource.WarehouseDeletedSource, returns, new MessageArgs());
            // The Returns record is gone by key and no contact address is left, while the Home
            // record survives the other warehouse's deletion.
            Assert.Null(new MseWarehouseCollection()[returns.PrimaryKey]);
            Assert.Empty(new MseContactAddressCollection());
            Assert.NotNull(new MseWarehouseCollection()[home.PrimaryKey]);
        }

        [Fact]
        public void ProductGroupSavedAndDeletedKeepsItsManufacturingRecord()
        {
            var group = new ProductGroup { Code = "G1" };
            group.Update();
            Tell(StockLedgerMessageSource.ProductGroupSavedSource, group, new MessageArgs());
            // The saved record is found by the group's key, and its ProductGroupID holds that same
            // key as an Int64.
            Assert.Equal(group.PrimaryKey.GetInt64(), new MseProductGroupCollection()[group.PrimaryKey].ProductGroupID);

            Tell(StockLedgerMessageSource.ProductGroupDeletedSource, group, new MessageArgs());
            Assert.Null(new MseProductGroupCollection()[group.PrimaryKey]);

            // A group the host has not stored yet has no key: the manufacturing record is refused.
            var responses = Tell(StockLedgerMessageSource.ProductGroupSavedSource, new ProductGroup(), new MessageArgs());
            Assert.Contains("ProductGroupID", responses.Single().Message);
        }

        [Fact]
        public void MultipleLocationsCanBeSwitchedOffOnlyWithoutBomAllocations()
        {
            var setting = new StockLedger().Setting;
            new BomAllocation { AllocationNumber = "BA1", BomAllocationStatus = BomAllocationStatus.Started }.Update();
            var args = new UseMultipleLocationsChangingMessageArgs(false);
            // A Started allocation blocks switching multiple locations off. The message only has
            // to begin with this sentence.
            Assert.StartsWith("There are BOM Allocations stored on the system.", Ask(StockLedgerMessageSource.UseMultipleLocationsChangingSource, setting, args));
            Assert.True(args.Cancel);

            // Deleting the collection clears BA1, leaving the Completed BA2 as the only
            // allocation, and it does not block the switch.
            new BomAllocationCollection().Delete();
            new BomAllocation { AllocationNumber = "BA2", BomAllocationStatus = BomAllocationStatus.Completed }.Update();
            args = new UseMultipleLocationsChangingMessageArgs(false);
            Ask(StockLedgerMessageSource.UseMultipleLocationsChangingSource, setting, args);
            Assert.False(args.Cancel);
        }

        [Fact]
        public void SwitchingMultipleLocationsOffLeavesOnlyTheHomeWarehouse()
        {
            var home = Warehouse("Home");
            var annex = Warehouse("Annex", WarehouseTypeEnum.Returns);
            // Only Annex starts with a manufacturing record. Home has none, and H1 is held only in
            // Home.
            new MseWarehouse { WarehouseDbKey = annex.PrimaryKey }.Update();
            var item = Item("H1", BOMItemTypeEnum.Assembly);
            var heldHome = Holding(item, home);
            var record = new MseStockItemCollection()["H1"];
            record.StockCode = "H1";
            record.Update();
            var setting = new StockLedger().Setting;
            setting.UseMultipleLocations = false;
            setting.Update();

            // The setting is stored as single location before the changed message is sent, so the
            // handler sees the new value.
            Tell(StockLedgerMessageSource.UseMultipleLocationsChangedSource, setting, new MessageArgs());

            // Annex's record is gone and Home now has exactly one, which is a component source.
            // H1's only link is its Home holding, marked as the default.
            Assert.Equal(new[] { home.PrimaryKey.GetInt64() }, new MseWarehouseCollection().Cast<MseWarehouse>().Select(w => w.WarehouseDbKey.GetInt64()));
            Assert.True(new MseWarehouseCollection()[home.PrimaryKey].IsComponentSource);
            var link = new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Single();
            Assert.Equal(heldHome.PrimaryKey, link.WarehouseItemDbKey);
            Assert.True(link.IsDefaultWorksOrderWarehouse);
        }

        [Fact]
        public void SingleLocationItemWarehouseWithARecordBecomesItsDefault()
        {
            var item = Item("M2", BOMItemTypeEnum.Manufactured);
            var held = Holding(item, Warehouse("Main"));
            // A link already exists for the holding but is not the default. The save is expected
            // to flip that record rather than add a second, which Single checks.
            new MseWarehouseItem { WarehouseItemDbKey = held.PrimaryKey, IsDefaultWorksOrderWarehouse = false }.Update();
            var setting = new StockLedger().Setting;
            setting.UseMultipleLocations = false;
            setting.Update();

            var args = new CancelMessageArgs();
            Ask(StockLedgerMessageSource.StockItemSavingSource, item, args);

            Assert.False(args.Cancel);
            var record = new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Single();
            Assert.Equal(held.PrimaryKey, record.WarehouseItemDbKey);
            Assert.True(record.IsDefaultWorksOrderWarehouse);
        }
    }
}
