// Does the ERP host's part for the tests: loads the plug-in once per process as the host does (StaticInitiator's
// class constructor, Initiator, FormInitiator), hooks the coordinators to the host forms as FormInitiator does
// when the module is licensed (the licence answer here is no), publishes the host's messages, and stores
// company data in the in-memory ERP stand-in (cleared before each test).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MideRio.Common.Forms;
using MideRio.Stock;
using Sage.Common.Messaging;
using Sage.MMS.Stock;
using Sage.ObjectStore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Manufacturing.Tests
{
    public abstract class HostTest
    {
        private static readonly object _lock = new object();
        private static bool _loaded;
        private static Process _xvfb;

        protected HostTest()
        {
            lock (_lock)
            {
                if (!_loaded)
                {
                    StartDisplay();
                    RuntimeHelpers.RunClassConstructor(typeof(Sage.Manufacturing.Integration.Cyralia.StaticInitiator).TypeHandle);
                    new Sage.Manufacturing.Integration.Cyralia.Initiator();
                    new Sage.Manufacturing.Integration.Cyralia.FormInitiator();
                    _loaded = true;
                }
            }
            MemoryStore.Clear();
            new StockSetting { UseMultipleLocations = true }.Update();
        }

        /// <summary>WinForms needs an X display: Xvfb is started when DISPLAY is unset.</summary>
        private static void StartDisplay()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return;
            _xvfb = Process.Start(new ProcessStartInfo("sh", "-c \"Xvfb -displayfd 1 -nolisten tcp 2>/dev/null & read _; kill $!\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + _xvfb.StandardOutput.ReadLine().Trim());
        }

        private static bool _hooked;

        /// <summary>Hooks each coordinator to its form's BeginLoad, as FormInitiator does behind its licence check.</summary>
        protected static void HookCoordinators()
        {
            lock (_lock)
            {
                if (_hooked)
                    return;
                Hook("StockItemCoordinator", "ConfigureStockItemControls", typeof(StockItemDetailsForm));
                Hook("WarehouseCoordinator", "ConfigureWarehouseControls", typeof(MaintainWarehouseDetailsForm));
                Hook("ProductGroupCoordinator", "ConfigureProductGroupControls", typeof(MaintainProductGroupForm));
                Hook("WorksOrderWarehouseCoordinator", "ConfigureDefaultWorksOrderWarehouseControls", typeof(MaintainItemWarehouseForm));
                Hook("StockViewTraceableCoordinator", "GenericTraceableItemsControls", typeof(GenericTraceableItemsBaseForm));
                _hooked = true;
            }
        }

        private static void Hook(string coordinator, string method, Type formType)
        {
            var type = typeof(Sage.Manufacturing.Integration.Cyralia.Initiator).Assembly.GetType("Sage.Manufacturing.Integration.Cyralia." + coordinator, true);
            var configure = type.GetMethod(method);
            BaseForm.SubscribeBeginLoad((sender, e) => configure.Invoke(Activator.CreateInstance(type, true), new[] { sender, e }), formType);
        }

        /// <summary>Publishes a cancellable message; returns the handlers' non-empty messages (args.Cancel tells the answer).</summary>
        protected static string Ask(MessageSource source, object sender, CancelMessageArgs args)
        {
            return string.Join("|", MessageService.GetInstance().Publish(source, sender, args).Where(r => r.Message.Length > 0).Select(r => r.Message));
        }

        protected static IList<Response> Tell(MessageSource source, object sender, MessageArgs args)
        {
            return MessageService.GetInstance().Publish(source, sender, args);
        }

        // ---- company data ----

        protected static Warehouse Warehouse(string name, WarehouseTypeEnum type = WarehouseTypeEnum.Home)
        {
            var warehouse = new Warehouse { Name = name };
            warehouse.Update();
            Set(warehouse, "WarehouseTypeID", type);
            warehouse.Read(warehouse.PrimaryKey);
            return warehouse;
        }

        protected static StockItem Item(string code, BOMItemTypeEnum type = BOMItemTypeEnum.None, ProductGroup group = null)
        {
            var item = new StockItem { Code = code, BOMItemType = type, ProductGroup = group, StockMultOfBaseUnit = 1 };
            item.Update();
            var read = new StockItem();
            read.Read(item.PrimaryKey);
            return read;
        }

        protected static WarehouseItem Holding(StockItem item, Warehouse warehouse)
        {
            var warehouseItem = new WarehouseItem { Item = item, Warehouse = warehouse };
            warehouseItem.Update();
            return warehouseItem;
        }

        /// <summary>Writes a column the host keeps but the business object does not expose.</summary>
        protected static void Set(MetaDataObject o, string column, object value)
        {
            MemoryStore.Table(o.TableName).FindByKey(o.PrimaryKey.GetInt64())[column] = value;
        }

        protected static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }

        protected static T Named<T>(Control parent, string name) where T : Control
        {
            return All(parent).OfType<T>().First(c => c.Name == name);
        }

        protected static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
