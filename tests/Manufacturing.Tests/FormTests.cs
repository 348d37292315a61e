// The coordinators on the host forms (WinForms, needs an X display): each coordinator adding its controls
// as its form loads, and the form's save updating the manufacturing record.
using System;
using System.Linq;
using System.Windows.Forms;
using MideRio.Stock;
using Sage.Manufacturing.BusinessObjects.BillOfMaterials;
using Sage.Manufacturing.BusinessObjects.Contacts;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.Manufacturing.Controls.Lookups;
using Sage.Manufacturing.Integration.Cyralia;
using Sage.MMS.Stock;
using Xunit;

namespace Manufacturing.Tests
{
    public class FormTests : HostTest
    {
        /// <summary>
        /// Creates and stores a cost heading with UseForProductGroups and UseForProductionCosts
        /// both set. The stock item and product group tests pick it through a CostHeadingLookup and
        /// expect its name on the saved record.
        /// </summary>
        private static CostHeading Heading(string name)
        {
            var heading = new CostHeading { Name = name, UseForProductGroups = true, UseForProductionCosts = true };
            heading.Update();
            return heading;
        }

        [Fact]
        public void StockItemFormGetsManufacturingTabAndSaveStoresTheRecord()
        {
            // Hooking happens once per process and stays in place for later tests, so each form
            // test calls it itself rather than relying on which test runs first.
            Hook();
            var heading = Heading("Materials");
            var group = new ProductGroup { Code = "G1" };
            group.Update();
            var item = Item("BIKE", BOMItemTypeEnum.Assembly, group);
            Holding(item, Warehouse("Home"));
            using (var form = new StockItemDetailsForm(item))
            {
                // Show plus Pump lets the form's load events run, which is when the hooked
                // coordinator's configure method is invoked; the asserts below look for the
                // controls it adds.
                form.Show();
                Pump();
                Assert.Equal("Manufacturing", All(form).OfType<TabPage>().Last().Text);
                // The & is the WinForms mnemonic marker, so it is part of the expected text.
                Assert.Equal("Co&ntact Details...", All(form).OfType<Button>().Single(b => b.Name == "buttonContactDetails").Text);
                Assert.Contains(All(form).OfType<RadioButton>(), r => r.Text == "Built/Bought");

                Named<TextBox>(form, "numberTextBoxScrapPercentage").Text = "2.5";
                Named<CheckBox>(form, "checkBoxBulkIssue").Checked = true;
                All(form).OfType<CostHeadingLookup>().Single().CostHeading = heading;
                Assert.True(form.Save());
            }
            // The record is looked up by stock item code. IsNew being false shows it was stored,
            // and 2.5 comes from the scrap text typed above.
            var record = new MseStockItemCollection()["BIKE"];
            Assert.False(record.IsNew);
            Assert.Equal(2.5m, record.ScrapPercent);
            Assert.True(record.BulkIssue);
            Assert.Equal("Materials", record.CostHeading.Name);
        }

        [Fact]
        public void WarehouseFormGetsComponentSourceBoxAndSaveStoresIt()
        {
            Hook();
            var warehouse = Warehouse("Home");
            // The manufacturing warehouse record is stored before the form opens, so the checkbox
            // is expected to load as checked from it.
            new MseWarehouse { WarehouseDbKey = warehouse.PrimaryKey, IsComponentSource = true }.Update();
            using (var form = new MaintainWarehouseDetailsForm(warehouse))
            {
                form.Show();
                Pump();
                var box = Named<CheckBox>(form, "validForComponentSourceCheckBox");
                Assert.True(box.Checked);
                box.Checked = false;
                Assert.True(form.Save());
            }
            Assert.False(new MseWarehouseCollection()[warehouse.PrimaryKey].IsComponentSource);
        }

        [Fact]
        public void ProductGroupFormGetsManufacturingTabAndSaveStoresIt()
        {
            Hook();
            var heading = Heading("Labour");
            var group = new ProductGroup { Code = "G2" };
            group.Update();
            // Publishes the host's product group saved message for the new group before its form
            // opens, as the host would after saving a group.
            Tell(StockLedgerMessageSource.ProductGroupSavedSource, group, new Sage.Common.Messaging.MessageArgs());
            using (var form = new MaintainProductGroupForm(group))
            {
                form.Show();
                Pump();
                Assert.Contains(All(form).OfType<TabPage>(), p => p.Text == "Manufacturing");
                // Both radios are set in turn. The asserts expect the last one checked, the works
                // order warehouse option, to be the one saved, with UseDemandWarehouse false.
                Named<RadioButton>(form, "radioButtonUseCompletionWarehouse").Checked = true;
                Named<RadioButton>(form, "radioButtonUseWOWarehouse").Checked = true;
                All(form).OfType<CostHeadingLookup>().Single().CostHeading = heading;
                Assert.True(form.Save());
            }
            var record = new MseProductGroupCollection()[group.PrimaryKey];
            Assert.False(record.UseDemandWarehouse);
            Assert.True(record.UseWOComponentWarehouse);
            Assert.Equal("Labour", record.CostHeading.Name);
        }

        [Fact]
        public void ItemWarehouseFormKeepsOneDefaultManufacturingWarehouse()
        {
            Hook();
            var item = Item("MOTOR", BOMItemTypeEnum.Manufactured);
            var home = Holding(item, Warehouse("Home"));
            var annex = Holding(item, Warehouse("Annex"));
            // Home starts as the default works order warehouse and the form is opened for the
            // Annex holding, so its box loads unchecked.
            new MseWarehouseItem { WarehouseItemDbKey = home.PrimaryKey, IsDefaultWorksOrderWarehouse = true }.Update();
            using (var form = new MaintainItemWarehouseForm(item, annex))
            {
                form.Show();
                Pump();
                var box = Named<CheckBox>(form, "defaultWOWarehouseCheckBox");
                Assert.False(box.Checked);
                box.Checked = true;
                Assert.True(form.Save());
            }
            // Worked example: the defaults before saving are {Home}; after checking Annex they are
            // {Annex}, so saving one default clears the other.
            Assert.Equal(new[] { "Annex" }, new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Where(w => w.IsDefaultWorksOrderWarehouse).Select(w => w.WarehouseName));
        }

        [Fact]
        public void TraceableIssuesShowReversedAllocationsAndLinkToBuiltOnes()
        {
            Hook();
            // BA:1:1 has no build session and BA:2:1 has one; SO-7 below matches no allocation.
            new BomAllocation { AllocationNumber = "BA:1:1" }.Update();
            new BomAllocation { AllocationNumber = "BA:2:1" }.Update();
            new BomBuildSession { AllocationNumber = "BA:2:1" }.Update();
            using (var form = new GenericTraceableItemsBaseForm())
            {
                foreach (var number in new[] { "BA:1:1", "BA:2:1", "SO-7" })
                {
                    var issue = new TraceableHistoryRecord { SalesPurchaseOrderNo = number, EntrySourceType = EntrySourceTypeEnum.seStockingAllocated };
                    issue.TransactionHistory.Reference = number;
                    form.AddIssue(issue, DateTime.Today, 1);
                }
                form.Show();
                Pump();
                var list = form.issuesDetailsList;
                // Column 2 shows Reversed for the allocation with no build session, the number
                // itself for the built one, and the plain number for SO-7. Only the built
                // allocation's cell shows a hyperlink.
                Assert.Equal(new[] { "Reversed", "BA:2:1", "SO-7" }, Enumerable.Range(0, 3).Select(i => list.ShownText(i, 2)));
                Assert.Equal(new[] { false, true, false }, list.Items.Select(i => i.SubItems[2].HyperlinkVisible));
            }
        }

        [Fact]
        public void ContactSavedForAStockItemIsLinkedToItsRecord()
        {
            // This test opens no form and so does not call Hook; the salutation gives the code MR
            // its description.
            new MideRio.TradeLedger.Salutation { Code = "MR", Description = "Mr" }.Update();
            var item = Item("SAW");
            var coordinator = new ContactDetailsCoordinator { StockItem = item };
            coordinator.ContactFirstName = "John";
            coordinator.ContactLastName = "Smith";
            coordinator.MseContact.SalutationCode = "MR";

            Assert.True(coordinator.PerformUpdate());

            var record = new MseStockItemCollection()["SAW"];
            // The stored name joins the salutation description, the first name and the last name,
            // with two spaces before the last name.
            Assert.Equal("Mr John  Smith", record.MseContact.ContactName);
        }

        [Fact]
        public void ContactDeletedForAStockItemIsRemovedWithItsLink()
        {
            new MideRio.TradeLedger.Salutation { Code = "MR", Description = "Mr" }.Update();
            var item = Item("DRILL");
            var coordinator = new ContactDetailsCoordinator { StockItem = item };
            coordinator.ContactLastName = "Jones";
            coordinator.MseContact.SalutationCode = "MR";
            Assert.True(coordinator.PerformUpdate());

            // A fresh coordinator for the same item deletes the contact stored by the first one.
            new ContactDetailsCoordinator { StockItem = item }.DeleteContact();

            // The item's record is left with a new, unsaved contact, and no contact rows remain in
            // the store.
            Assert.True(new MseStockItemCollection()["DRILL"].MseContact.IsNew);
            Assert.Empty(new Sage.ObjectStore.PersistentObjectCollection<MseContact>());
        }

        [Fact]
        public void ItemWarehouseFormSavedWithASingleLocationKeepsTheDefault()
        {
            Hook();
            var item = Item("PUMP", BOMItemTypeEnum.Manufactured);
            var home = Holding(item, Warehouse("Home"));
            new MseWarehouseItem { WarehouseItemDbKey = home.PrimaryKey, IsDefaultWorksOrderWarehouse = true }.Update();
            // The base constructor stores UseMultipleLocations as true; this test switches it off
            // before the form opens.
            var setting = new StockLedger().Setting;
            setting.UseMultipleLocations = false;
            setting.Update();
            using (var form = new MaintainItemWarehouseForm(item, home))
            {
                form.Show();
                Pump();
                Assert.True(form.Save());
            }
            // Single also proves there is exactly one manufacturing warehouse item, and it is
            // still the default after saving with one location.
            Assert.True(new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Single().IsDefaultWorksOrderWarehouse);
        }

        /// <summary>
        /// Calls HookCoordinators, which hooks the five coordinators to their forms only on its
        /// first call in the process.
        /// </summary>
        private static void Hook()
        {
            HookCoordinators();
        }
    }
}
