// Stand-in for the ERP host's stock maintenance forms (namespace Sage.MMS.Stock): the stock item details form
// (and its view-only form), product group, warehouse details, item warehouse and traceable items forms.
// Each is a plain WinForms form laid out like the host's, with the insertion points add-ons use; Save
// stores the form's object and publishes the stock ledger's messages as the host does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MideRio.Common.Forms;
using MideRio.Stock;
using Sage.Common.Controls;
using Sage.Common.Messaging;
using Sage.MMS.Controls;

namespace Sage.MMS.Stock
{
    public delegate void BOMItemTypeChangedEventHandler(object sender, StockItemSelectedEventArgs args);
    public delegate void WarehouseEditedEventHandler(object sender, StockItemSelectedEventArgs args);
    public delegate void ProductGroupSelectedEventHandler(object sender, ProductGroupLookupItemSelectedEventArgs args);

    /// <summary>A form with a tab control whose first page is the details page.</summary>
    public class TabbedStockForm : BaseForm
    {
        protected readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabControl" };
        protected readonly MMSTabPage DetailsTab = new MMSTabPage { Name = "detailsTabPage", Text = "Details" };
        protected readonly FlowLayoutPanel ButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, Name = "buttonPanel", FlowDirection = FlowDirection.RightToLeft };

        public TabbedStockForm()
        {
            Size = new Size(800, 600);
            Tabs.TabPages.Add(DetailsTab);
            Controls.Add(Tabs);
            Controls.Add(ButtonPanel);
        }

        /// <summary>Adds an add-on's contacts button beside the form's buttons.</summary>
        public void InsertContactsButton(System.Windows.Forms.Button button)
        {
            button.AutoSize = true;
            ButtonPanel.Controls.Add(button);
        }

        protected static TextBox Field(Control parent, string caption, string text, int top)
        {
            parent.Controls.Add(new System.Windows.Forms.Label { Text = caption, Left = 8, Top = top + 3, Width = 110 });
            var box = new TextBox { Text = text ?? string.Empty, Left = 120, Top = top, Width = 200 };
            parent.Controls.Add(box);
            return box;
        }
    }

    public class StockItemDetailsForm : TabbedStockForm
    {
        private readonly MMSTabPage _relatedTab = new MMSTabPage { Name = "relatedInformationTabPage", Text = "Related Information", AutoScroll = true };
        private readonly Panel _relatedPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, Name = "relatedInformationPanel" };
        private readonly RadioButtonPanel _bomPanel = new RadioButtonPanel { Name = "bomDetailsRadioButtonPanel", Left = 10, Top = 20, Width = 560, Height = 60 };
        private readonly Dictionary<BOMItemTypeEnum, System.Windows.Forms.RadioButton> _bomButtons = new Dictionary<BOMItemTypeEnum, System.Windows.Forms.RadioButton>();
        private readonly List<Control> _determineAvailability = new List<Control>();
        private readonly TextBox _code;

        public StockItemDetailsForm(StockItem stockItem)
        {
            StockItem = stockItem;
            Text = "Stock Item Details";
            var detailsPanel = new Panel { Dock = DockStyle.Fill, Name = "detailsPanel" };
            _code = Field(detailsPanel, "Code:", stockItem.Code, 10);
            var bomGroup = new GroupBox { Text = "BOM details", Left = 8, Top = 60, Width = 600, Height = 100, Name = "bomDetailsGroupBox" };
            int left = 4;
            foreach (var type in new[] { BOMItemTypeEnum.None, BOMItemTypeEnum.Component, BOMItemTypeEnum.Assembly, BOMItemTypeEnum.Phantom })
            {
                var t = type;
                var button = new System.Windows.Forms.RadioButton { Text = type.ToString(), Left = left, Top = 4, AutoSize = true, Checked = stockItem.BOMItemType == type };
                button.Click += (s, e) => ChangeBOMItemType(t);
                _bomButtons[type] = button;
                _bomPanel.Controls.Add(button);
                left += 100;
            }
            bomGroup.Controls.Add(_bomPanel);
            detailsPanel.Controls.Add(bomGroup);
            DetailsTab.Controls.Add(detailsPanel);
            _relatedTab.Controls.Add(_relatedPanel);
            Tabs.TabPages.Add(_relatedTab);
        }

        public StockItem StockItem { get; private set; }

        public event ProductGroupSelectedEventHandler ProductGroupSelected;
        public event BOMItemTypeChangedEventHandler BOMItemTypeChanged;
        public event EventHandler BeforeWarehouseAdded;
        public event WarehouseEditedEventHandler WarehouseEdited;

        protected override object DataObject
        {
            get { return StockItem; }
        }

        /// <summary>Whether the form sets the control's availability (true for controls registered with SetDetermineAvailability).</summary>
        public bool DeterminesAvailability(Control control)
        {
            return _determineAvailability.Contains(control);
        }

        public void SetDetermineAvailability(Control control, bool determine)
        {
            _determineAvailability.Remove(control);
            if (determine)
                _determineAvailability.Add(control);
        }

        public void RenameRelatedInformationPanel(string text)
        {
            _relatedTab.Text = text;
        }

        public void ShowHideRelatedInformationTabPage(bool show)
        {
            if (show && !Tabs.TabPages.Contains(_relatedTab))
                Tabs.TabPages.Add(_relatedTab);
            else if (!show && Tabs.TabPages.Contains(_relatedTab))
                Tabs.TabPages.Remove(_relatedTab);
        }

        public bool RelatedInformationTabPageVisible
        {
            get { return Tabs.TabPages.Contains(_relatedTab); }
        }

        public void SelectRelatedInformationTabPage()
        {
            if (Tabs.TabPages.Contains(_relatedTab))
                Tabs.SelectedTab = _relatedTab;
        }

        /// <summary>Adds a panel to the related information page (docked at the top, below those added before).</summary>
        public void InsertRelatedInformationPanel(Control panel, bool atTop)
        {
            if (panel.Dock == DockStyle.None)
                panel.Dock = DockStyle.Top;
            _relatedPanel.Controls.Add(panel);
            if (!atTop)
                panel.BringToFront();
        }

        public void InsertBOMTypeControl(System.Windows.Forms.RadioButton button)
        {
            button.Left = 4 + 100 * _bomPanel.Controls.Count;
            button.Top = 4;
            button.AutoSize = true;
            _bomPanel.Controls.Add(button);
        }

        /// <summary>Shows the item's BOM item type again after it was changed.</summary>
        public void RefreshForBOMTypeChange()
        {
            foreach (var kv in _bomButtons)
                kv.Value.Checked = StockItem.BOMItemType == kv.Key;
        }

        /// <summary>The host's BOM type change: asks BOMItemTypeChanging subscribers, then sets the type and raises BOMItemTypeChanged.</summary>
        public bool ChangeBOMItemType(BOMItemTypeEnum newType)
        {
            SaveMessages.Clear();
            if (!Ask(StockLedgerMessageSource.BOMItemTypeChangingSource, StockItem, new BOMItemTypeChangingNotificationEventArgs(newType)))
            {
                RefreshForBOMTypeChange();
                return false;
            }
            StockItem.BOMItemType = newType;
            RefreshForBOMTypeChange();
            var handler = BOMItemTypeChanged;
            if (handler != null)
                handler(this, new StockItemSelectedEventArgs(StockItem));
            return true;
        }

        /// <summary>The host's product group lookup: sets the item's group and raises ProductGroupSelected.</summary>
        public void SelectProductGroup(ProductGroup productGroup)
        {
            StockItem.ProductGroup = productGroup;
            var handler = ProductGroupSelected;
            if (handler != null)
                handler(this, new ProductGroupLookupItemSelectedEventArgs(productGroup));
        }

        /// <summary>The host adding a warehouse to the item: BeforeWarehouseAdded, store it, WarehouseEdited.</summary>
        public WarehouseItem AddWarehouse(Warehouse warehouse)
        {
            var before = BeforeWarehouseAdded;
            if (before != null)
                before(this, EventArgs.Empty);
            var item = new WarehouseItem();
            item.Item = StockItem;
            item.Warehouse = warehouse;
            item.Update();
            var edited = WarehouseEdited;
            if (edited != null)
                edited(this, new StockItemSelectedEventArgs(StockItem));
            return item;
        }

        /// <summary>Saves the item unless a StockItemSaving subscriber refuses it.</summary>
        protected override bool SaveData()
        {
            StockItem.Code = _code.Text;
            if (!Ask(StockLedgerMessageSource.StockItemSavingSource, StockItem, new CancelMessageArgs()))
                return false;
            StockItem.Update();
            return true;
        }
    }

    /// <summary>The stock item form opened to view only.</summary>
    public class ViewItemDetailsForm : StockItemDetailsForm
    {
        public ViewItemDetailsForm(StockItem stockItem)
            : base(stockItem)
        {
        }
    }

    public class MaintainProductGroupForm : TabbedStockForm
    {
        private readonly TextBox _code;
        private readonly TextBox _description;

        public MaintainProductGroupForm(ProductGroup productGroup)
        {
            ProductGroup = productGroup;
            Text = "Product Group";
            _code = Field(DetailsTab, "Code:", productGroup.Code, 10);
            _description = Field(DetailsTab, "Description:", productGroup.Description, 40);
        }

        public ProductGroup ProductGroup { get; private set; }

        protected override object DataObject
        {
            get { return ProductGroup; }
        }

        public void InsertTabPage(TabPage page)
        {
            Tabs.TabPages.Add(page);
        }

        /// <summary>Stores the group and publishes ProductGroupSaved.</summary>
        protected override bool SaveData()
        {
            ProductGroup.Code = _code.Text;
            ProductGroup.Description = _description.Text;
            ProductGroup.Update();
            Tell(StockLedgerMessageSource.ProductGroupSavedSource, ProductGroup, new MessageArgs());
            return true;
        }
    }

    public class MaintainWarehouseDetailsForm : TabbedStockForm
    {
        private readonly FlowLayoutPanel _componentPanel = new FlowLayoutPanel { Left = 8, Top = 80, Width = 400, Height = 40, Name = "componentPanel" };
        private readonly TextBox _name;

        public MaintainWarehouseDetailsForm(Warehouse warehouse)
        {
            Warehouse = warehouse;
            Text = "Warehouse Details";
            _name = Field(DetailsTab, "Name:", warehouse.Name, 10);
            DetailsTab.Controls.Add(_componentPanel);
        }

        public Warehouse Warehouse { get; private set; }

        protected override object DataObject
        {
            get { return Warehouse; }
        }

        /// <summary>Adds an add-on's control to the warehouse's options.</summary>
        public void InsertComponentControl(Control control)
        {
            _componentPanel.Controls.Add(control);
        }

        /// <summary>Stores the warehouse; a new one is announced with WarehouseCreated.</summary>
        protected override bool SaveData()
        {
            bool isNew = Warehouse.IsNew;
            Warehouse.Name = _name.Text;
            Warehouse.Update();
            if (isNew)
                Tell(StockLedgerMessageSource.WarehouseCreatedSource, Warehouse, new MessageArgs());
            return true;
        }
    }

    public class MaintainItemWarehouseForm : TabbedStockForm
    {
        public MaintainItemWarehouseForm(StockItem stockItem, WarehouseItem warehouseItem)
        {
            StockItem = stockItem;
            WarehouseItem = warehouseItem;
            Text = "Item Warehouse";
            var warehouse = warehouseItem.Warehouse;
            Field(DetailsTab, "Warehouse:", warehouse == null ? string.Empty : warehouse.Name, 10).ReadOnly = true;
        }

        public StockItem StockItem { get; private set; }
        public WarehouseItem WarehouseItem { get; private set; }

        protected override object DataObject
        {
            get { return WarehouseItem; }
        }

        public void InsertControl(Control control)
        {
            DetailsTab.Controls.Add(control);
        }

        protected override bool SaveData()
        {
            WarehouseItem.Item = StockItem;
            WarehouseItem.Update();
            return true;
        }
    }

    /// <summary>The traceable item's issues, receipts and allocations (column 2 is the order number).</summary>
    public class GenericTraceableItemsBaseForm : TabbedStockForm
    {
        public DataList issuesDetailsList = new DataList { Dock = DockStyle.Fill, Name = "issuesDetailsList" };
        public DataList receiptDetailsList = new DataList { Dock = DockStyle.Fill, Name = "receiptDetailsList" };
        public DataList allocationsList = new DataList { Dock = DockStyle.Fill, Name = "allocationsList" };
        public ColumnHeader issuesSalesOrderNoListColumn;
        public ColumnHeader receiptsOrderNoListColumn;
        public ColumnHeader allocationsOrderNoListColumn;

        public GenericTraceableItemsBaseForm()
        {
            Text = "Traceable Items";
            issuesSalesOrderNoListColumn = AddColumns(issuesDetailsList, "Sales/Purchase Order No.");
            receiptsOrderNoListColumn = AddColumns(receiptDetailsList, "Sales/Purchase Order No.");
            allocationsOrderNoListColumn = AddColumns(allocationsList, "Order No.");
            DetailsTab.Text = "Issues";
            DetailsTab.Controls.Add(issuesDetailsList);
            var receipts = new MMSTabPage { Text = "Receipts" };
            receipts.Controls.Add(receiptDetailsList);
            var allocations = new MMSTabPage { Text = "Allocations" };
            allocations.Controls.Add(allocationsList);
            Tabs.TabPages.Add(receipts);
            Tabs.TabPages.Add(allocations);
        }

        private static ColumnHeader AddColumns(DataList list, string orderCaption)
        {
            list.AddColumn("Date", 100);
            list.AddColumn("Reference", 160);
            var order = list.AddColumn(orderCaption, 180);
            list.AddColumn("Quantity", 80);
            return order;
        }

        /// <summary>Lists an issue of the traceable item.</summary>
        public void AddIssue(TraceableHistoryRecord record, DateTime date, decimal quantity)
        {
            issuesDetailsList.Items.Add(new ListItem(record, date.ToShortDateString(), record.TransactionHistory.Reference, record.SalesPurchaseOrderNo, quantity.ToString()));
        }

        public void AddReceipt(TraceableHistoryRecord record, DateTime date, decimal quantity)
        {
            receiptDetailsList.Items.Add(new ListItem(record, date.ToShortDateString(), record.TransactionHistory.Reference, record.SalesPurchaseOrderNo, quantity.ToString()));
        }

        public void AddAllocation(TraceableCurrentAllocationRecord record, DateTime date, decimal quantity)
        {
            allocationsList.Items.Add(new ListItem(record, date.ToShortDateString(), string.Empty, record.OrderNo, quantity.ToString()));
        }

        /// <summary>Loads (BeginLoad subscribers hook the lists first), then shows the lists' rows.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            issuesDetailsList.RefreshItems();
            receiptDetailsList.RefreshItems();
            allocationsList.RefreshItems();
        }
    }
}
