// Stand-in for the ERP host's stock controls (namespace Sage.MMS.Controls): tab pages, the radio button panel
// of the stock item form, and the stock item's warehouse lookup (lists the item's warehouses; choosing one
// raises WarehouseSelected).
using System;
using System.Windows.Forms;
using MideRio.Stock;

namespace Sage.MMS.Controls
{
    public class MMSTabPage : TabPage
    {
    }

    public class RadioButtonPanel : Panel
    {
    }

    public class StockItemSelectedEventArgs : EventArgs
    {
        public StockItemSelectedEventArgs(StockItem stockItem)
        {
            StockItem = stockItem;
        }

        public StockItem StockItem { get; private set; }
    }

    public delegate void WarehouseSelectedEventHandler(object sender, WarehouseLookupItemSelectedEventArgs args);

    /// <summary>Lists a stock item's warehouses (with the "All" entry the host puts first).</summary>
    public class StockItemWarehouseItemsLookup : ComboBox
    {
        private StockItem _stockItem;
        private Warehouse _warehouse;

        public event WarehouseSelectedEventHandler WarehouseSelected;

        public bool AllowSinglePartialMatch { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public string Tooltip { get; set; }
        public object Value { get; set; }
        public WarehouseItem WarehouseItem { get; set; }

        public StockItem StockItem
        {
            get { return _stockItem; }
            set
            {
                _stockItem = value;
                var list = new WarehouseStockItems();
                list.Add(new WarehouseStockItem(null, null, "All"));
                if (value != null)
                    foreach (WarehouseItem item in value.Warehouses)
                    {
                        var warehouse = item.Warehouse;
                        list.Add(new WarehouseStockItem(item, warehouse, warehouse == null ? string.Empty : warehouse.Name));
                    }
                DataSource = list;
            }
        }

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = null;
                base.DataSource = value;
            }
        }

        public Warehouse Warehouse
        {
            get { return _warehouse; }
            set
            {
                _warehouse = value;
                Text = value == null ? string.Empty : value.Name;
            }
        }

        /// <summary>Chooses a warehouse of the item (null clears the choice) and raises WarehouseSelected.</summary>
        public void SelectWarehouse(WarehouseStockItem choice)
        {
            WarehouseItem = choice == null ? null : choice.WarehouseItem;
            Warehouse = choice == null ? null : choice.Warehouse;
            var handler = WarehouseSelected;
            if (handler != null)
                handler(this, new WarehouseLookupItemSelectedEventArgs(Warehouse));
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            SelectWarehouse(SelectedItem as WarehouseStockItem);
        }
    }
}
