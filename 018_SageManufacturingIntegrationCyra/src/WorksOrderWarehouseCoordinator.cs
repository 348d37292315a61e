/*
 * Lets a user mark one of a manufactured or subcontracted stock item's warehouses as its default
 * works order warehouse, and enforces that such an item has one when it is saved.
 * ConfigureDefaultWorksOrderWarehouseControls runs as a form-opening handler: it stores the item
 * warehouse form, adds a check box panel to it and subscribes the check-change and end-save
 * handlers, which later read that stored form and check box.
 * DefaultWOWarehouseCheckBox_CheckedChanged refuses to clear the box while the item has fewer than
 * two warehouses. MaintainItemWarehouseForm_EndSave writes the box's state to the Mse warehouse
 * item record of the form's warehouse. The static StockItemSaving works without an instance,
 * cancelling the save or flagging the first warehouse when no default exists.
 */
namespace Sage.Manufacturing.Integration.Cyralia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using CheckBox = Sage.ObjectStore.Controls.CheckBox;
    using Panel = Sage.Manufacturing.Controls.Panel;
    using GroupBox = Sage.Manufacturing.Controls.GroupBox;
    using Label = Sage.Manufacturing.Controls.Label;
    using Sage.Common.Amendability;
    using Sage.Common.DataAccess;
    using Sage.Common.Data;
    using Sage.Common.Messaging;
    using Sage.Common.UI;
    using Sage.Manufacturing.Cells;
    using Sage.Manufacturing.BusinessObjects.Exceptions;
    using Sage.Manufacturing.BusinessObjects.Stock;
    using Sage.Manufacturing.BusinessObjects.Stock.Factories;
    using Sage.Manufacturing.Controls;
    using Sage.Manufacturing.Forms;
    using Sage.Manufacturing.ObjectStore;
    using Sage.MMS.Stock;
    using Sage.ObjectStore;
    using MideRio;
    using MideRio.Stock;

    internal class WorksOrderWarehouseCoordinator : Sage.Manufacturing.ObjectStore.MetaDataObject
    {
        #region Controls
        /// <summary>
        /// Placeholders only: each qualifying form opening replaces all three with new instances,
        /// and the handlers always read the most recently built check box.
        /// </summary>
        private Panel panel = new Panel();
        private GroupBox groupBox = new GroupBox();
        private CheckBox defaultWOWarehouseCheckBox = new CheckBox();
        #endregion Controls

        #region Constructors

        public WorksOrderWarehouseCoordinator()
        {
            this.Initialise();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Created once in Initialise and reused for the controls of every form this instance
        /// configures.
        /// </summary>
        private ConfigurableNameExtender configurableNameExtender;
        /// <summary>
        /// Overwritten on each form opening; the check-change and end-save handlers take the stock
        /// item and warehouse item from whichever form was stored last.
        /// </summary>
        private MaintainItemWarehouseForm maintainItemWarehouseForm;

        private void Initialise()
        {
            this.configurableNameExtender = new ConfigurableNameExtender();
        }

        /// <summary>
        /// Runs when an item warehouse form opens. It hooks dispose, then builds the check box and
        /// hooks save only when multiple locations are used and the item is manufactured or
        /// subcontracted.
        /// </summary>
        public void ConfigureDefaultWorksOrderWarehouseControls(object oSender, EventArgs oArgs)
        {
            // A sender that is not an item warehouse form gives null here, and nothing further is
            // done.
            maintainItemWarehouseForm = oSender as MaintainItemWarehouseForm;

            if (null != maintainItemWarehouseForm)
            {
                // The dispose hook is attached before the settings checks, so lists are refreshed
                // on close even when no check box was added.
                maintainItemWarehouseForm.Disposed += new EventHandler(_oMaintainItemWarehouseForm_Disposed);

                if (MideRio.Stock.StockLedgerFactory.Factory.Fetch().Setting.UseMultipleLocations)
                {
                    // Only manufactured and subcontracted items get the check box; other item
                    // types see the form unchanged.
                    if (maintainItemWarehouseForm.StockItem.BOMItemType == BOMItemTypeEnum.Manufactured || maintainItemWarehouseForm.StockItem.BOMItemType == BOMItemTypeEnum.Subcontacted)
                    {
                        // New controls are built for each form so that a form being configured
                        // never reuses controls already placed on another.
                        panel = new Panel();
                        groupBox = new GroupBox();
                        defaultWOWarehouseCheckBox = new CheckBox();

                        panel.Dock = DockStyle.Bottom;

                        panel.DockPadding.Top = 5;
                        panel.Controls.Add(groupBox);

                        // The group box and check box both get the same abbreviated warehouse-name
                        // format; the literal text set next contains the #Warehouse# placeholder.
                        configurableNameExtender.SetConfigurationFormat(groupBox, "Default Manufacturing {0}");
                        configurableNameExtender.SetConfigurationModifier(groupBox, ConfigurableNameFormatTypeEnum.Abbreviated);
                        configurableNameExtender.SetConfigurationType(groupBox, ConfigurableNameTypeEnum.Warehouse);
                        groupBox.Text = "Default Manufacturing #Warehouse#";

                        groupBox.Dock = DockStyle.Fill;
                        groupBox.Controls.Add(defaultWOWarehouseCheckBox);

                        configurableNameExtender.SetConfigurationFormat(defaultWOWarehouseCheckBox, "Default Manufacturing {0}");
                        configurableNameExtender.SetConfigurationModifier(defaultWOWarehouseCheckBox, ConfigurableNameFormatTypeEnum.Abbreviated);
                        configurableNameExtender.SetConfigurationType(defaultWOWarehouseCheckBox, ConfigurableNameTypeEnum.Warehouse);
                        defaultWOWarehouseCheckBox.Text = "Default Manufacturing #Warehouse#";

                        defaultWOWarehouseCheckBox.AutoSize = true;
                        defaultWOWarehouseCheckBox.Name = "defaultWOWarehouseCheckBox";

                        defaultWOWarehouseCheckBox.TextAlign = ContentAlignment.MiddleRight;

                        // The panel is sized from the auto-sized check box, for example a check
                        // box 20 high gives a 60-high panel, and the box sits halfway down the
                        // group box.
                        panel.Height = defaultWOWarehouseCheckBox.Height * 3;
                        defaultWOWarehouseCheckBox.Location = new Point(5, groupBox.Height / 2);

                        maintainItemWarehouseForm.InsertControl(panel);

                        // An item with no warehouses yet starts with the box checked, so the
                        // warehouse being added becomes its default.
                        if (maintainItemWarehouseForm.StockItem.Warehouses.IsEmpty)
                        {
                            defaultWOWarehouseCheckBox.Checked = true;
                        }
                        else
                        {
                            //Check if the preselected warehouse is the default Works Order warehouse
                            MseWarehouseItemCollection warehouses = MseWarehouseItemCollectionFactory.Factory.CreateNew();
                            // Looks up the Mse record for this form's warehouse item; when none
                            // exists the box keeps its default unchecked state.
                            warehouses.Query.Filters.Add(new Filter("WarehouseItem", maintainItemWarehouseForm.WarehouseItem.PrimaryKey.GetDbKey()));
                            warehouses.Find();

                            if (!warehouses.IsEmpty)
                            {
                                MseWarehouseItem warehouse = warehouses.First;
                                // When the item's own ledger does not use multiple locations, its
                                // single warehouse is always the default, so the box is ticked and
                                // locked.
                                if (maintainItemWarehouseForm.StockItem.StockLedger.Setting.UseMultipleLocations)
                                {
                                    defaultWOWarehouseCheckBox.Checked = warehouse.IsDefaultWorksOrderWarehouse;
                                }
                                else
                                {
                                    defaultWOWarehouseCheckBox.Checked = true;
                                    defaultWOWarehouseCheckBox.Enabled = false;
                                }
                            }
                        }

                        // Handlers are attached only after the initial Checked value is set, so
                        // that setting does not trigger the unset validation.
                        defaultWOWarehouseCheckBox.CheckedChanged += new EventHandler(DefaultWOWarehouseCheckBox_CheckedChanged);
                        maintainItemWarehouseForm.EndSave += MaintainItemWarehouseForm_EndSave;
                        // Called once, after every control has been given its format, modifier and
                        // type.
                        configurableNameExtender.GenerateText();
                    }
                }
            }
        }

        /// <summary>
        /// Save-time check for the stock item passed as sender: returns a response with an empty
        /// message unless the save is cancelled, in which case the message explains why.
        /// </summary>
        public static Response StockItemSaving(object oSender, CancelEventArgs oArgs)
        {
            Response oRsp = new Response(new ResponseArgs(), string.Empty);
            StockItem stockItem = oSender as StockItem;

            // Items of any other BOM type pass without queries.
            if (stockItem.BOMItemType == BOMItemTypeEnum.Manufactured || stockItem.BOMItemType == BOMItemTypeEnum.Subcontacted)
            {
                WarehouseItems accWarehouseItems = new WarehouseItems();
                accWarehouseItems.Query.Filters.Add(new Filter("ItemDbKey", stockItem.PrimaryKey.GetDbKey()));
                accWarehouseItems.Find();

                // An item with no warehouse rows returns the empty response and saves normally.
                if (!accWarehouseItems.IsEmpty)
                {
                    // One filter per warehouse item joined with Or, for example warehouses A and B
                    // give "WarehouseItem = A or WarehouseItem = B", paired with the flag filter
                    // so Find returns this item's records marked as default.
                    Filters warehouseItemFilters = new Filters();
                    warehouseItemFilters.LogicalOperator = LogicalOperator.Or;

                    foreach (WarehouseItem accWarehouseItem in accWarehouseItems)
                    {
                        warehouseItemFilters.Add(new Filter("WarehouseItem", accWarehouseItem.PrimaryKey.GetDbKey()));
                    }

                    MseWarehouseItemCollection warehouses = MseWarehouseItemCollectionFactory.Factory.CreateNew();
                    warehouses.Query.Filters.Add(warehouseItemFilters);
                    warehouses.Query.Filters.Add(new Filter("IsDefaultWorksOrderWarehouse", true));
                    warehouses.Find();

                    // No record of the item's warehouses is flagged as default.
                    if (warehouses.IsEmpty)
                    {
                        if (stockItem.StockLedger.Setting.UseMultipleLocations)
                        {
                            ConfigurableNameExtender configurableNameExtender = new ConfigurableNameExtender();
                            Label policyFailureBox = new Label();

                            policyFailureBox.AcceleratorRequired = false;
                            policyFailureBox.AutomaticallyAddAccelerator = false;
                            configurableNameExtender.SetConfigurationFormat(policyFailureBox, "The stock item does not have a default {0} for Manufacturing.");
                            configurableNameExtender.SetConfigurationModifier(policyFailureBox, ConfigurableNameFormatTypeEnum.Abbreviated);
                            configurableNameExtender.SetConfigurationType(policyFailureBox, ConfigurableNameTypeEnum.Warehouse);
                            policyFailureBox.Text = "The stock item does not have a default #Warehouse# for Manufacturing.";
                            configurableNameExtender.GenerateText();

                            // With multiple locations the user must choose, so the save is
                            // cancelled and the generated message is returned.
                            oArgs.Cancel = true;
                            oRsp = new Response(new ResponseArgs(), policyFailureBox.Text);
                        }
                        else
                        {
                            // The existing record for this warehouse is reused if there is one,
                            // otherwise a new record is created.
                            MseWarehouseItemCollection existing = MseWarehouseItemCollectionFactory.Factory.CreateNew();
                            // Without multiple locations the item's first warehouse is made the
                            // default, updating its record when one exists rather than adding a
                            // second.
                            existing.Query.Filters.Add(new Filter("WarehouseItem", stockItem.Warehouses.First.PrimaryKey.GetDbKey()));
                            existing.Find();
                            MseWarehouseItem warehouse = existing.IsEmpty ? MseWarehouseItemFactory.Factory.CreateNew() : existing.First;
                            warehouse.WarehouseItemDbKey = stockItem.Warehouses.First.PrimaryKey.GetDbKey();
                            warehouse.IsDefaultWorksOrderWarehouse = true;
                            warehouse.Update();
                        }
                    }
                }
            }

            return oRsp;
        }

        /// <summary>
        /// Handles the Disposed event of the _oMaintainItemWarehouseForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void _oMaintainItemWarehouseForm_Disposed(object sender, EventArgs e)
        {
            // Refreshes every open desktop list once the item warehouse form is closed.
            DesktopRefresh.RefreshAllLists(null);
        }

        #region Event Handlers

        /// <summary>
        /// Keeps the box from being cleared while the item has fewer than two warehouses, since the
        /// default would then have no other warehouse to move to.
        /// </summary>
        public void DefaultWOWarehouseCheckBox_CheckedChanged(object oSender, EventArgs oArgs)
        {
            if (!defaultWOWarehouseCheckBox.Checked)
            {
                WarehouseItems accWarehouseItems = new WarehouseItems();
                accWarehouseItems.Query.Filters.Add(new Filter("ItemDbKey", maintainItemWarehouseForm.StockItem.PrimaryKey.GetDbKey()));
                // Two rows are enough to tell zero or one warehouse apart from several, so no
                // further rows are fetched.
                accWarehouseItems.Query.Max = 2;
                accWarehouseItems.Find();

                if (accWarehouseItems.IsEmpty || accWarehouseItems.Count == 1)
                {
                    MessageBox.Show(WarehouseCannotBeUnsetException.GetMessage, Sage.Manufacturing.Application.Instance.Title, MessageBoxButtons.OK);
                    // Re-checking raises CheckedChanged again, but the box is now checked, so the
                    // handler exits without looping.
                    defaultWOWarehouseCheckBox.Checked = true;
                }
            }
        }

        /// <summary>
        /// Runs after the form saves; on a failed save nothing is written.
        /// </summary>
        private void MaintainItemWarehouseForm_EndSave(bool bSuccess)
        {
            if (bSuccess)
            {
                MseWarehouseItemCollection warehouses = MseWarehouseItemCollectionFactory.Factory.CreateNew();

                // Clears the flag on all of the item's flagged records first, then sets it on this
                // warehouse; the reverse order would clear the new default again if it was already
                // flagged.
                if (defaultWOWarehouseCheckBox.Checked)
                {
                    WarehouseItems accWarehouseItems = new WarehouseItems();
                    accWarehouseItems.Query.Filters.Add(new Filter("ItemDbKey", maintainItemWarehouseForm.StockItem.PrimaryKey.GetDbKey()));
                    accWarehouseItems.Find();
                    Filters warehouseItemFilters = new Filters();
                    warehouseItemFilters.LogicalOperator = LogicalOperator.Or;

                    foreach (WarehouseItem accWarehouseItem in accWarehouseItems)
                    {
                        warehouseItemFilters.Add(new Filter("WarehouseItem", accWarehouseItem.PrimaryKey.GetDbKey()));
                    }

                    warehouses.Query.Filters.Add(warehouseItemFilters);
                    warehouses.Query.Filters.Add(new Filter("IsDefaultWorksOrderWarehouse", true));
                    warehouses.Find();

                    if (!warehouses.IsEmpty)
                    {
                        foreach (MseWarehouseItem warehouse in warehouses)
                        {
                            warehouse.IsDefaultWorksOrderWarehouse = false;
                        }

                        warehouses.Update();
                    }

                    // The same collection is reused, so the earlier filters must be cleared before
                    // querying this warehouse alone.
                    warehouses.Query.Filters.Clear();
                    warehouses.Query.Filters.Add(new Filter("WarehouseItem", maintainItemWarehouseForm.WarehouseItem.PrimaryKey.GetDbKey()));
                    warehouses.Find();

                    if (!warehouses.IsEmpty)
                    {
                        MseWarehouseItem warehouse = warehouses.First;
                        warehouse.IsDefaultWorksOrderWarehouse = true;
                        warehouse.Update();
                    }
                    else
                    {
                        // No record exists for this warehouse yet, so one is created already
                        // flagged as default.
                        MseWarehouseItem warehouse = MseWarehouseItemFactory.Factory.CreateNew();
                        warehouse.WarehouseItemDbKey = maintainItemWarehouseForm.WarehouseItem.PrimaryKey.GetDbKey();
                        warehouse.IsDefaultWorksOrderWarehouse = true;
                        warehouse.Update();
                    }
                }
                else
                {
                    // Unchecked: only this warehouse's record is cleared, and the item's other
                    // records keep their flags.
                    warehouses.Query.Filters.Add(new Filter("WarehouseItem", maintainItemWarehouseForm.WarehouseItem.PrimaryKey.GetDbKey()));
                    warehouses.Find();
                    if (!warehouses.IsEmpty)
                    {
                        MseWarehouseItem warehouse = warehouses.First;
                        warehouse.IsDefaultWorksOrderWarehouse = false;
                        warehouse.Update();
                    }
                    else
                    {
                        // A record is created even when cleared, so the warehouse item then has an
                        // explicit non-default row.
                        MseWarehouseItem warehouse = MseWarehouseItemFactory.Factory.CreateNew();
                        warehouse.WarehouseItemDbKey = maintainItemWarehouseForm.WarehouseItem.PrimaryKey.GetDbKey();
                        warehouse.IsDefaultWorksOrderWarehouse = false;
                        warehouse.Update();
                    }
                }
            }
        }
        #endregion Event Handlers

        #endregion Private Methods
    }
}
