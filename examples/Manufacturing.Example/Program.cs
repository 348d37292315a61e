// Does the ERP desktop client's part for the manufacturing plug-in (018): loads its three classes as the host
// does (StaticInitiator's class constructor, Initiator, FormInitiator), then on a demo company (in-memory ERP
// stand-in) publishes the host's messages and prints what the plug-in answered; "forms" opens the host forms
// the coordinators extend (WinForms: run under xvfb-run) and saves them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MideRio.Common.Forms;
using MideRio.NominalLedger;
using MideRio.PurchaseLedger;
using MideRio.SalesLedger;
using MideRio.Stock;
using Sage.Common.Messaging;
using Sage.Manufacturing.BusinessObjects;
using Sage.Manufacturing.BusinessObjects.BillOfMaterials;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.MMS.Stock;
using Sage.ObjectStore;

namespace Manufacturing.Example
{
    /// <summary>
    /// Each run loads the plug-in classes first and then seeds the demo company. With a first
    /// argument of "forms" it opens the host forms and returns that run's exit code; otherwise it
    /// publishes the host's messages and returns 0.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The instance from GetInstance. Ask, Tell and the stock item deletion check all publish
        /// through it, so every plug-in answer printed here comes back through this object.
        /// </summary>
        private static readonly MessageService Messages = MessageService.GetInstance();
        /// <summary>
        /// Hook looks up coordinator types by name in this assembly. The assembly is found through
        /// the Initiator type.
        /// </summary>
        private static readonly Assembly Plugin = typeof(Sage.Manufacturing.Integration.Cyralia.Initiator).Assembly;

        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread, which the "forms" run uses.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            LoadPlugin();
            DemoCompany.Seed();
            // An optional second argument is the PNG path for a screenshot. Without it the path is
            // null and no screenshot is taken.
            if (args.Length > 0 && args[0] == "forms")
                return Forms(args.Length > 1 ? args[1] : null);
            RunMessages();
            return 0;
        }

        /// <summary>What the host does when it loads the add-on: touch StaticInitiator, create Initiator and FormInitiator.</summary>
        private static void LoadPlugin()
        {
            // RunClassConstructor runs StaticInitiator's static constructor without creating an
            // instance. The runtime runs a class constructor at most once, so a repeated call has
            // no further effect.
            RuntimeHelpers.RunClassConstructor(typeof(Sage.Manufacturing.Integration.Cyralia.StaticInitiator).TypeHandle);
            // Both instances are dropped at once; only what their constructors do remains.
            new Sage.Manufacturing.Integration.Cyralia.Initiator();
            new Sage.Manufacturing.Integration.Cyralia.FormInitiator();
            Console.WriteLine("Plug-in loaded. Manufacturing module licensed: " + (MideRio.Application.IsModuleEnabled(MideRio.LedgerNumberEnum.Stock) ? "yes" : "no (FormInitiator hooks no forms)"));
        }

        /// <summary>
        /// Keeps non-null responses with a non-empty Message, joins them with " | " and quotes the
        /// result behind two spaces. For example, answers "A", "" and "B" give "  \"A | B\"", and
        /// no usable answer gives "".
        /// </summary>
        private static string Show(IEnumerable<Response> responses)
        {
            var text = string.Join(" | ", responses.Where(r => r != null && r.Message.Length > 0).Select(r => r.Message));
            return text.Length == 0 ? "" : "  \"" + text + "\"";
        }

        /// <summary>
        /// Cancellable messages: a handler refuses by setting args.Cancel. The label is
        /// left-aligned in 48 columns, then REFUSED or allowed, then the answers. Returns true when
        /// allowed, so the caller carries out the change only then. Every call passes a new args
        /// object, because Cancel stays set once a handler sets it.
        /// </summary>
        private static bool Ask(MessageSource source, object sender, CancelMessageArgs args, string what)
        {
            var responses = Messages.Publish(source, sender, args);
            Console.WriteLine("{0,-48} {1}{2}", what, args.Cancel ? "REFUSED" : "allowed", Show(responses));
            return !args.Cancel;
        }

        /// <summary>
        /// Notices after the fact: nothing can be refused, so the line always says done, followed
        /// by any answers.
        /// </summary>
        private static void Tell(MessageSource source, object sender, MessageArgs args, string what)
        {
            var responses = Messages.Publish(source, sender, args);
            Console.WriteLine("{0,-48} done{1}", what, Show(responses));
        }

        /// <summary>
        /// Mostly follows the host's order: ask, make the change only if allowed, then announce it
        /// where the host does. Warehouse deletion and the product group deletion notice are the
        /// exceptions, described where they occur. Each step prints one verdict line, and indented
        /// lines show what changed in the manufacturing records.
        /// </summary>
        private static void RunMessages()
        {
            // Customers and suppliers
            foreach (var code in new[] { "CUST1", "CUST2" })
            {
                var customer = CustomerFactory.Factory.Fetch(code);
                // The customer is deleted only when no handler cancelled.
                if (Ask(SalesLedgerMessageSource.CustomerDeletingSource, customer, new CancelMessageArgs(), "Delete customer " + code))
                    customer.Delete();
            }
            foreach (var code in new[] { "SUP1", "SUP2" })
            {
                // Suppliers are matched on Name equal to the code. First throws if none matches.
                var supplier = new Suppliers().Where(s => s.Name == code).First();
                if (Ask(PurchaseLedgerMessageSource.SupplierDeletingSource, supplier, new CancelMessageArgs(), "Delete supplier " + code))
                    supplier.Delete();
            }

            // Deleting stock items: the host asks first, deletes, then announces the deletion
            foreach (var code in new[] { "WHEEL", "FRAME", "SPARE" })
            {
                var item = new StockItems()[code];
                // Stock item deletion uses a different protocol: plain MessageArgs, and the answer
                // comes as CanStockItemBeDeletedResponse objects. The first one with
                // CanStockItemBeDeleted false is the refusal; with no such response the deletion
                // counts as allowed.
                var refusal = Messages.Publish(StockLedgerMessageSource.CanStockItemBeDeletedSource, item, new MessageArgs())
                    .OfType<CanStockItemBeDeletedResponse>().FirstOrDefault(r => !r.CanStockItemBeDeleted);
                Console.WriteLine("{0,-48} {1}{2}", "Delete stock item " + code, refusal != null ? "REFUSED" : "allowed", refusal != null ? "  \"" + refusal.Message + "\"" : "");
                if (refusal == null)
                {
                    // The row is deleted through a new StockItem read by the looked-up item's
                    // primary key. StockItemDeleted is then published with the original item
                    // object as sender.
                    var row = new StockItem();
                    row.Read(item.PrimaryKey);
                    row.Delete();
                    Tell(StockLedgerMessageSource.StockItemDeletedSource, item, new MessageArgs(), "  StockItemDeleted " + code);
                    // IsNew is negated, so "True" means a manufacturing record for the code is
                    // still stored after the notice.
                    Console.WriteLine("  manufacturing record of " + code + " left: " + !new MseStockItemCollection()[code].IsNew);
                }
            }

            // Saving stock items
            var gear = new StockItems()["GEAR"];
            // GEAR is changed in memory and only asked about; it is never updated, so the printed
            // verdict is the only outcome.
            gear.BOMItemType = BOMItemTypeEnum.ComponentToBeBuilt;
            gear.SOPOrderFulfilmentMethod = SOPOrderFulfilmentMethodEnum.EnumFulfilmentFromSupplierDirect;
            Ask(StockLedgerMessageSource.StockItemSavingSource, gear, new CancelMessageArgs(), "Save GEAR (to be built, fulfilled from supplier)");
            var bike = new StockItems()["BIKE"];
            // BIKE is asked about unchanged.
            Ask(StockLedgerMessageSource.StockItemSavingSource, bike, new CancelMessageArgs(), "Save BIKE (assembly with default warehouse)");
            var wheel = new StockItems()["WHEEL"];
            // WHEEL is changed to a stocked component and updated only if the save is allowed.
            wheel.BOMItemType = BOMItemTypeEnum.ComponentToStock;
            if (Ask(StockLedgerMessageSource.StockItemSavingSource, wheel, new CancelMessageArgs(), "Save WHEEL (component -> to stock; has own BOM)"))
                wheel.Update();
            // Reads the first BOM component line for WHEEL after the save, to show whether its
            // LineType followed the item's new BOM type.
            Console.WriteLine("  BIKE's BOM line for WHEEL now: " + new BomComponentLineCollection().Cast<BomComponentLine>().First(l => l.StockCode == "WHEEL").LineType);

            // BOM checks
            Ask(StockLedgerMessageSource.BOMItemTypeChangingSource, new StockItems()["TRIKE"], new BOMItemTypeChangingNotificationEventArgs(BOMItemTypeEnum.Phantom), "TRIKE to phantom (its BOM is on hold)");
            // The same in-use check is published for TRIKE and then BIKE. Each call gets new args,
            // so the two verdicts are independent.
            Ask(StockLedgerMessageSource.StockItemIsInUseByBOM, new StockItems()["TRIKE"], new CancelMessageArgs(), "Change TRIKE (BOM version not released)");
            Ask(StockLedgerMessageSource.StockItemIsInUseByBOM, new StockItems()["BIKE"], new CancelMessageArgs(), "Change BIKE (BOM released)");
            // The units are copied into a list before asking. Each unit is only asked about; none
            // is deleted.
            var units = new StockItems()["WHEEL"].Units.ToList();
            foreach (var unit in units)
                Ask(StockLedgerMessageSource.StockItemUnitofMeasureDeletingSource, unit, new CancelMessageArgs(), "Delete unit " + unit.Unit.Name + " of WHEEL");

            // Copying a stock item
            var copy = new StockItem { Code = "BIKE2" };
            // BIKE2 is stored before StockItemCopied is published, so the handler finds both the
            // source and the new item. The message args carry BIKE as the source and BIKE2 as the
            // copy.
            copy.Update();
            Tell(StockLedgerMessageSource.StockItemCopiedSource, copy, new StockItemCopiedMessageArgs(bike, copy), "Copy BIKE to BIKE2");
            // Reads BIKE2's manufacturing record after the notice and prints its cost heading and
            // contact names.
            var copied = new MseStockItemCollection()["BIKE2"];
            Console.WriteLine("  BIKE2 manufacturing record: cost heading " + copied.CostHeading.Name + ", contact " + copied.MseContact.ContactName);

            // Warehouses and product groups
            var annex = new Warehouse { Name = "Annex" };
            // The warehouse is stored before WarehouseCreated is published. The manufacturing
            // record is then looked up by the warehouse's primary key.
            annex.Update();
            Tell(StockLedgerMessageSource.WarehouseCreatedSource, annex, new MessageArgs(), "Create warehouse Annex");
            Console.WriteLine("  Annex is a component source: " + new MseWarehouseCollection()[annex.PrimaryKey].IsComponentSource);
            // Unlike stock items, WarehouseDeleted is published before the warehouse row is
            // deleted.
            Tell(StockLedgerMessageSource.WarehouseDeletedSource, annex, new MessageArgs(), "Delete warehouse Annex");
            annex.Delete();
            // Prints whether a manufacturing warehouse record is still found under the key of the
            // deleted warehouse.
            Console.WriteLine("  Annex manufacturing record left: " + (new MseWarehouseCollection()[annex.PrimaryKey] != null));
            var group = new ProductGroup { Code = "PG2", Description = "Spares" };
            group.Update();
            // The group is stored before ProductGroupSaved is published. The check then shows
            // whether a manufacturing record was created.
            Tell(StockLedgerMessageSource.ProductGroupSavedSource, group, new MessageArgs(), "Save product group PG2");
            Console.WriteLine("  PG2 manufacturing record exists: " + (new MseProductGroupCollection()[group.PrimaryKey] != null));
            // Only the deletion notice is published; the product group row stays, so the second
            // check shows only what the handler removed.
            Tell(StockLedgerMessageSource.ProductGroupDeletedSource, group, new MessageArgs(), "Delete product group PG2");
            Console.WriteLine("  PG2 manufacturing record exists: " + (new MseProductGroupCollection()[group.PrimaryKey] != null));

            // Traceable items: a serial number is renamed
            var serial = new PersistentObjectCollection<TraceableItem>().Where(t => t.IdentificationNo == "SN-001").First();
            // The serial number is changed in memory before asking and stored only if allowed.
            serial.IdentificationNo = "SN-001A";
            if (Ask(StockLedgerMessageSource.TraceableItemSavingSource, serial, new CancelMessageArgs(), "Rename serial SN-001 to SN-001A"))
                serial.Update();
            // Counts works order traceable issues that now carry the new number, showing whether
            // the rename reached them.
            Console.WriteLine("  works order issues with SN-001A: " + new Sage.Manufacturing.BusinessObjects.WorksOrders.WopTraceableIssueCollection().Cast<Sage.Manufacturing.BusinessObjects.WorksOrders.WopTraceableIssue>().Count(i => i.IdentificationNo == "SN-001A"));

            // Nominal codes
            foreach (var account in new[] { "5000", "7000" })
            {
                // No message is published for nominal codes. Delete is called directly, and a
                // refusal arrives as an exception whose message is printed. First, outside the
                // try, throws if no code has the account number.
                var code = new PersistentObjectCollection<NominalCode>().Where(n => n.NLNominalAccount == account).First();
                try
                {
                    code.Delete();
                    Console.WriteLine("{0,-48} allowed", "Delete nominal code " + account);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0,-48} REFUSED  \"{1}\"", "Delete nominal code " + account, ex.Message);
                }
            }

            // Stock receipt: pre-receipt allocations of works orders
            var receiptItem = new StockItems()["WHEEL"];
            // The receipt uses WHEEL's first warehouse item and the first bin and allocation
            // balance in their collections.
            var warehouseItem = receiptItem.Warehouses.First;
            var bin = new PersistentObjectCollection<BinItem>().First;
            var balance = new PersistentObjectCollection<AllocationBalance>().First;
            Console.WriteLine("Receive 10 WHEEL into " + bin.BinName + ": pre-receipt allocation " + balance.AllocatedQuantity);
            // The adjuster gets the bin through BinItem and a received quantity of 10, and returns
            // the quantity it had left to adjust.
            decimal left = new PreReceiptAllocationAdjuster { BinItem = bin }.AdjustPreReceiptAllocations(receiptItem, warehouseItem, 10m);
            // Read reloads the balance, so the printed quantity is what the adjuster stored, not
            // the value read earlier.
            balance.Read();
            // Every balance after the first is printed as its reference and allocated quantity.
            Console.WriteLine("  left to adjust " + left + ", pre-receipt allocation now " + balance.AllocatedQuantity
                + ", works order allocations " + string.Join(", ", new PersistentObjectCollection<AllocationBalance>().Skip(1).Select(b => b.Reference + "=" + b.AllocatedQuantity)));

            // Multiple locations
            var setting = new StockLedger().Setting;
            // First attempt, made while BOM allocations exist. If allowed, the setting is changed
            // in memory only and not stored.
            if (Ask(StockLedgerMessageSource.UseMultipleLocationsChangingSource, setting, new UseMultipleLocationsChangingMessageArgs(false), "Switch multiple locations off (BOM allocations stored)"))
                setting.UseMultipleLocations = false;
            // Deletes every BOM allocation before asking again, so the second answer shows the
            // case without stored allocations.
            new BomAllocationCollection().Delete();
            // Second attempt with new args. Only when allowed is the setting stored and then
            // UseMultipleLocationsChanged published. The host order is ask, store, announce.
            if (Ask(StockLedgerMessageSource.UseMultipleLocationsChangingSource, setting, new UseMultipleLocationsChangingMessageArgs(false), "Switch multiple locations off (no BOM allocations)"))
            {
                setting.UseMultipleLocations = false;
                setting.Update();
                Tell(StockLedgerMessageSource.UseMultipleLocationsChangedSource, setting, new MessageArgs(), "  UseMultipleLocationsChanged");
                // Lists the manufacturing warehouse records left, naming each by looking up its
                // WarehouseDbKey among the host warehouses.
                Console.WriteLine("  manufacturing warehouses left: " + string.Join(", ", new MseWarehouseCollection().Cast<MseWarehouse>().Select(w => new Warehouses()[w.WarehouseDbKey].Name)));
            }
        }

        /// <summary>
        /// Hooks the coordinators to the host forms as FormInitiator does when the module is licensed. The licence
        /// answer here is no, so FormInitiator hooked nothing; the example drives the coordinators directly.
        /// </summary>
        public static void HookCoordinators()
        {
            // Each call pairs a coordinator type name with its configure method and the host form
            // type whose loading it extends.
            Hook("StockItemCoordinator", "ConfigureStockItemControls", typeof(StockItemDetailsForm));
            Hook("WarehouseCoordinator", "ConfigureWarehouseControls", typeof(MaintainWarehouseDetailsForm));
            Hook("ProductGroupCoordinator", "ConfigureProductGroupControls", typeof(MaintainProductGroupForm));
            Hook("WorksOrderWarehouseCoordinator", "ConfigureDefaultWorksOrderWarehouseControls", typeof(MaintainItemWarehouseForm));
            Hook("StockViewTraceableCoordinator", "GenericTraceableItemsControls", typeof(GenericTraceableItemsBaseForm));
        }

        /// <summary>
        /// GetType is called with throwOnError true, so a wrong type name fails here rather than at
        /// form load. GetMethod searches public methods only.
        /// </summary>
        private static void Hook(string coordinator, string method, Type formType)
        {
            var type = Plugin.GetType("Sage.Manufacturing.Integration.Cyralia." + coordinator, true);
            var configure = type.GetMethod(method);
            // On every BeginLoad of that form type a new coordinator is created; the true argument
            // lets a non-public parameterless constructor be used. The configure method is invoked
            // with the form as sender and the load arguments.
            BaseForm.SubscribeBeginLoad((sender, e) => configure.Invoke(Activator.CreateInstance(type, true), new[] { sender, e }), formType);
        }

        /// <summary>
        /// Hooks the coordinators first, since they must be subscribed before any form loads. Each
        /// form is then opened, events are pumped, controls found by name are edited, the form is
        /// saved, the stored manufacturing values are printed and the form is closed.
        /// </summary>
        private static int Forms(string screenshot)
        {
            HookCoordinators();
            // The first cost heading is used for both the stock item and the product group
            // lookups.
            var heading = new CostHeadingCollection().First;

            var form = new StockItemDetailsForm(new StockItems()["BIKE"]);
            form.Show();
            // DoEvents lets the load, including the hooked coordinator, build its controls before
            // they are searched. The second pump does the same after the tab switch.
            Application.DoEvents();
            form.SelectRelatedInformationTabPage();
            Application.DoEvents();
            // Prints the text of the last TabPage in depth-first order and the count of controls
            // whose name starts with "groupBox".
            Console.WriteLine("Stock item form, tab \"" + FindAll(form).OfType<TabPage>().Last().Text + "\": " + FindAll(form).Count(c => c.Name.StartsWith("groupBox")) + " manufacturing group boxes");
            // The cast and First throw if the scrap field is missing or is not a TextBox.
            var scrap = (TextBox)FindAll(form).First(c => c.Name == "numberTextBoxScrapPercentage");
            scrap.Text = "2.5";
            var lookup = FindAll(form).OfType<Sage.Manufacturing.Controls.Lookups.CostHeadingLookup>().First();
            lookup.CostHeading = heading;
            if (screenshot != null)
            {
                // Twenty rounds of pumping with 25 ms pauses give the form about half a second to
                // paint before capture.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
                using (var bitmap = new Bitmap(form.Width, form.Height))
                {
                    using (var g = Graphics.FromImage(bitmap))
                        g.CopyFromScreen(form.Location, Point.Empty, form.Size);
                    // Saved as PNG whatever extension the path has.
                    bitmap.Save(screenshot, System.Drawing.Imaging.ImageFormat.Png);
                }
                Console.WriteLine("Screenshot: " + screenshot);
            }
            Console.WriteLine("Save stock item BIKE: " + form.Save());
            // Read after Save, so it shows the values the coordinator stored: the 2.5 scrap
            // percentage and the chosen heading.
            var record = new MseStockItemCollection()["BIKE"];
            Console.WriteLine("  BIKE manufacturing record: scrap " + record.ScrapPercent + "%, cost heading " + record.CostHeading.Name);
            form.Close();

            var warehouse = new Warehouses()["Home"];
            var warehouseForm = new MaintainWarehouseDetailsForm(warehouse);
            warehouseForm.Show();
            Application.DoEvents();
            var source = FindAll(warehouseForm).OfType<CheckBox>().First(c => c.Name == "validForComponentSourceCheckBox");
            source.Checked = false;
            // Concatenation runs left to right, so Save completes before the manufacturing record
            // is read.
            Console.WriteLine("Save warehouse Home: " + warehouseForm.Save() + ", component source now " + new MseWarehouseCollection()[warehouse.PrimaryKey].IsComponentSource);
            warehouseForm.Close();

            var group = new ProductGroups().Where(g => g.Code == "PG1").First();
            var groupForm = new MaintainProductGroupForm(group);
            groupForm.Show();
            Application.DoEvents();
            FindAll(groupForm).OfType<Sage.Manufacturing.Controls.Lookups.CostHeadingLookup>().First().CostHeading = heading;
            FindAll(groupForm).OfType<RadioButton>().First(c => c.Name == "radioButtonUseCompletionWarehouse").Checked = true;
            // As above, the manufacturing record is read only after Save returns.
            Console.WriteLine("Save product group PG1: " + groupForm.Save() + ", use demand warehouse now " + new MseProductGroupCollection()[group.PrimaryKey].UseDemandWarehouse);
            groupForm.Close();

            var motor = new StockItems()["MOTOR"];
            var returns = motor.Warehouses.Where(w => w.Warehouse.Name == "Returns").First();
            var itemWarehouseForm = new MaintainItemWarehouseForm(motor, returns);
            itemWarehouseForm.Show();
            Application.DoEvents();
            FindAll(itemWarehouseForm).OfType<CheckBox>().First(c => c.Name == "defaultWOWarehouseCheckBox").Checked = true;
            // Lists every manufacturing warehouse item flagged as default whose key belongs to one
            // of MOTOR's warehouse items, so several names would show if more than one were
            // flagged.
            Console.WriteLine("Save MOTOR in Returns as default manufacturing warehouse: " + itemWarehouseForm.Save() + ", defaults now: "
                + string.Join(", ", new MseWarehouseItemCollection().Cast<MseWarehouseItem>().Where(w => w.IsDefaultWorksOrderWarehouse && motor.Warehouses.Any(m => m.PrimaryKey == w.WarehouseItemDbKey)).Select(w => w.WarehouseName)));
            itemWarehouseForm.Close();

            var traceableForm = new GenericTraceableItemsBaseForm();
            // Two issues are added before the form is shown, each with the same value as its order
            // number and its history reference.
            foreach (var number in new[] { "BA:0001:1", "BA:0002:1" })
            {
                var issue = new TraceableHistoryRecord { SalesPurchaseOrderNo = number, EntrySourceType = EntrySourceTypeEnum.seStockingAllocated };
                issue.TransactionHistory.Reference = number;
                traceableForm.AddIssue(issue, DateTime.Today, 1);
            }
            traceableForm.Show();
            Application.DoEvents();
            // Exactly two issues were added, so rows 0 and 1 exist. Each line prints sub-item 1,
            // the text shown in column 2 and whether that cell's hyperlink is visible.
            for (int i = 0; i < 2; i++)
                Console.WriteLine("Traceable issue " + traceableForm.issuesDetailsList.Items[i].SubItems[1].Text + ": order no. shown as \"" + traceableForm.issuesDetailsList.ShownText(i, 2)
                    + "\", hyperlink " + traceableForm.issuesDetailsList.Items[i].SubItems[2].HyperlinkVisible);
            traceableForm.Close();
            return 0;
        }

        /// <summary>
        /// Lazy depth-first walk: each control is yielded before its descendants, and parent itself
        /// is not included. Each call starts a new traversal, so controls added since an earlier
        /// call are also found.
        /// </summary>
        private static IEnumerable<Control> FindAll(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in FindAll(c))
                    yield return d;
            }
        }
    }
}
