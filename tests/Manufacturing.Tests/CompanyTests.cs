// The company start-up jobs of Initiator: the nominal code delete guard and the works order pre-receipt adjuster.
using System;
using System.Linq;
using MideRio.Exceptions;
using MideRio.NominalLedger;
using MideRio.Stock;
using Sage.Manufacturing.BusinessObjects.Cyralia.WorksOrders;
using Sage.Manufacturing.BusinessObjects.Labour;
using Sage.Manufacturing.BusinessObjects.Machines;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.Manufacturing.BusinessObjects.Tools;
using WopBuild = Sage.Manufacturing.BusinessObjects.WorksOrders.WopBuild;
using WopBuildProduct = Sage.Manufacturing.BusinessObjects.WorksOrders.WopBuildProduct;
using WopBuildProductNominalPosting = Sage.Manufacturing.BusinessObjects.WorksOrders.WopBuildProductNominalPosting;
using Sage.ObjectStore;
using Xunit;

namespace Manufacturing.Tests
{
    public class CompanyTests : HostTest
    {
        /// <summary>
        /// Creates a nominal account code and stores it. HostTest's constructor clears the
        /// in-memory store before each test, so codes from other tests never exist here.
        /// </summary>
        private static NominalCode Nominal(string account)
        {
            var code = new NominalCode { NLNominalAccount = account };
            code.Update();
            return code;
        }

        [Fact]
        public void NominalCodeUsedByManufacturingCannotBeDeleted()
        {
            // Only 4000 is referenced, by the cost heading's overhead account; 4100 has no user
            // and so can be deleted.
            var used = Nominal("4000");
            var free = Nominal("4100");
            new CostHeading { Name = "Overheads", OverheadNominalAccount = "4000" }.Update();

            var refusal = Assert.Throws<Ex10616Exception>(() => used.Delete());
            Assert.Equal("This Nominal Account is used on Cost Heading Overheads and cannot be deleted.", refusal.Message);
            Assert.True(free.Delete());
            // Reads back all stored codes: the refused delete left 4000 in place and the allowed
            // one removed 4100.
            Assert.Equal(new[] { "4000" }, new PersistentObjectCollection<NominalCode>().Select(n => n.NLNominalAccount));
        }

        [Fact]
        public void NominalCodeGuardNamesTheFirstRegisterThatUsesTheAccount()
        {
            // Three registers use account 6000 at once, but the message names only one. Each step
            // deletes that register's records and checks which register is named next: labour
            // resource group, then machine, then tool, then build record.
            var code = Nominal("6000");
            new ToolResource { Reference = "T100", NominalAccount = "6000" }.Update();
            new MachineResource { Reference = "M1", OverheadNominalAccount = "6000" }.Update();
            new LabourResourceGroup { GroupReference = "FITTERS", NominalAccount = "6000" }.Update();
            Assert.Equal("This Nominal Account is used on Labour Resource Group FITTERS and cannot be deleted.", Assert.Throws<Ex10616Exception>(() => code.Delete()).Message);

            new LabourResourceGroupCollection().Delete();
            Assert.Equal("This Nominal Account is used on Machine Resource M1 and cannot be deleted.", Assert.Throws<Ex10616Exception>(() => code.Delete()).Message);
            new MachineResourceCollection().Delete();
            Assert.Equal("This Nominal Account is used on Tool Resource T100 and cannot be deleted.", Assert.Throws<Ex10616Exception>(() => code.Delete()).Message);
            new ToolResourceCollection().Delete();

            // A build record reaches the account only through its product's nominal posting, and
            // the message names the build by its BuildNumber.
            var build = new WopBuild { BuildNumber = "B0042" };
            build.Update();
            var product = new WopBuildProduct { WopBuildObject = build };
            product.Update();
            new WopBuildProductNominalPosting { NominalAccountID = "6000", WopBuildProductObject = product }.Update();
            Assert.Equal("This Nominal Account is used on Build Record B0042 and cannot be deleted.", Assert.Throws<Ex10616Exception>(() => code.Delete()).Message);
        }

        [Fact]
        public void StockReceiptReducesWorksOrderPreReceiptAllocations()
        {
            // Worked example: bin B1 holds a pre-receipt allocation of 4 and bin B2 one of 5, both
            // for works order line WO-1. A receipt of 10 into B1 uses only B1's 4.
            var item = Item("WHEEL", BOMItemTypeEnum.Component);
            var held = Holding(item, Warehouse("Home"));
            var bin = new BinItem { BinName = "B1" };
            bin.Update();
            var otherBin = new BinItem { BinName = "B2" };
            otherBin.Update();
            var line = new WopAllocationLine { Reference = "WO-1", PreReceiptQuantity = 4 };
            line.Update();
            var early = PreReceipt(item, held, bin, line, 4, new DateTime(2026, 1, 1));
            var elsewhere = PreReceipt(item, held, otherBin, line, 5, new DateTime(2026, 1, 2));

            // Receipt of 10 into bin B1. The return value is what is left after the B1 pre-receipt
            // is taken: 10 - 4 = 6.
            decimal left = new PreReceiptAllocationAdjuster { BinItem = bin }.AdjustPreReceiptAllocations(item, held, 10m);

            // Reloads both balances from the store so the asserts see what the adjuster wrote.
            early.Read();
            elsewhere.Read();
            Assert.Equal(0m, early.AllocatedQuantity);
            Assert.Equal(5m, elsewhere.AllocatedQuantity);
            // Exactly one balance exists besides the two pre-receipts: the allocation of 4 for
            // WO-1 in B1, posted while the B1 pre-receipt drops to 0.
            var posted = new PersistentObjectCollection<AllocationBalance>().Where(b => b.PrimaryKey != early.PrimaryKey && b.PrimaryKey != elsewhere.PrimaryKey).Single();
            Assert.Equal(4m, posted.AllocatedQuantity);
            Assert.Equal("WO-1", posted.Reference);
            Assert.Equal(bin.PrimaryKey, posted.BinItem.PrimaryKey);
            Assert.Equal(6m, left);
        }

        /// <summary>
        /// Builds one pre-receipt allocation for the works order line: a stocking allocation
        /// balance in the given bin, its link to the line, and the pre-receipt record with its
        /// date. It returns the balance so the test can read its quantity back.
        /// </summary>
        private static AllocationBalance PreReceipt(StockItem item, WarehouseItem held, BinItem bin, WopAllocationLine line, decimal quantity, DateTime date)
        {
            var balance = new AllocationBalance { EntrySource = EntrySourceTypeEnum.seStockingAllocated, BinItem = bin, AllocatedQuantity = quantity, Reference = line.Reference };
            balance.Update();
            new WopAllocationBalance { AllocationBalanceObject = balance, WopAllocationLineObject = line }.Update();
            var alloc = new StockPreReceiptAlloc { AllocationBalance = balance, AllocationDate = date };
            alloc.Update();
            // Set finds the row by primary key, so it has to run after alloc.Update has stored the
            // record.
            Set(alloc, "StockItemID", item.PrimaryKey.GetInt64());
            Set(alloc, "WarehouseItemID", held.PrimaryKey.GetInt64());
            return balance;
        }
    }
}
