/*
 * Adds manufacturing settings to the stock item details form and keeps them in step with a
 * separate manufacturing stock record. ConfigureStockItemControls receives the form as the event
 * sender, subscribes to its save, refresh, abandon, warehouse and BOM-type events, and builds
 * panels for costing, processing, MRP, replenishment, batch quantities, contacts and default
 * warehouse inside the form's related information tab. Most of these controls are data-bound to
 * the record returned by CurrentMseStockItem, which looks it up by the accounts stock code and
 * caches it in mseStockItem. Whenever the form loads, saves or abandons an item, the bindings are
 * cleared and re-added against the current record. At save time, BeginSave validates and may
 * cancel, and EndSave copies the control values into the record and writes it. The configure
 * methods depend on each other's controls, so they must run in the order
 * ConfigureStockItemControls uses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sage.Manufacturing.Controls;
using Sage.Manufacturing.ObjectStore;
using Sage.MMS.Stock;
using MideRio.Stock;
using Sage.Manufacturing;
using Sage.Manufacturing.Exceptions;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.Manufacturing.BusinessObjects.Stock.Factories;
using Sage.Manufacturing.BusinessObjects.Contacts;
using Sage.Manufacturing.BusinessObjects.Contacts.Factories;
using Sage.ObjectStore;
using Sage.MMS.Controls;
using Sage.Manufacturing.Forms;
using AvailabilityState = Sage.Common.Controls.AvailabilityState;
using IAvailability = Sage.Common.Controls.IAvailability;

namespace Sage.Manufacturing.Integration.Cyralia
{
	/// <summary>
	/// This class provides the hooks for linking StockItemDetailsForm and Manufacturing code. 
	/// </summary>
	internal class StockItemCoordinator : Sage.Manufacturing.ObjectStore.MetaDataObject
	{
		#region designer members

		/// <summary>
		/// These three controls are created here. ConfigureBOMTypeControl later replaces the radio
		/// button and the combo box with new instances. The reapply checkbox is never recreated;
		/// ConfigureBatchQuantityControls adds this same instance to its panel.
		/// </summary>
		private Sage.Manufacturing.Controls.RadioButton bomBuiltBoughtRadioButton = new Sage.Manufacturing.Controls.RadioButton();
	    private Sage.Manufacturing.Controls.ComboBox builtBoughtComboBox = new Sage.Manufacturing.Controls.ComboBox();
		private Sage.Manufacturing.Controls.CheckBox applyReplenishmentRulesAfterBatching = new Sage.Manufacturing.Controls.CheckBox();

        /// <summary>
        /// The replenishment controls are replaced with fresh instances in
        /// ConfigureReplenishmentControls. Code that runs after configuration therefore works on
        /// those instances, not on the ones created here.
        /// </summary>
        private Sage.Manufacturing.Controls.Panel replenishmentPanel = new Sage.Manufacturing.Controls.Panel();
        private Sage.Manufacturing.Controls.GroupBox replenishmentGroupBox = new Sage.Manufacturing.Controls.GroupBox();
        private Sage.Manufacturing.Controls.Label mrpReplenishmentEnumLabel = new Sage.Manufacturing.Controls.Label();
        private Sage.Manufacturing.Controls.EnumComboBox mrpReplenishmentEnumComboBox = new Sage.Manufacturing.Controls.EnumComboBox();
        private Sage.Manufacturing.Controls.Label mrpReplenishmentValueLabel = new Sage.Manufacturing.Controls.Label();
        private Sage.Manufacturing.Controls.NumberTextBox mrpReplenishmentValueNumberTextBox = new Sage.Manufacturing.Controls.NumberTextBox();
        private Sage.Manufacturing.Controls.CheckBox canReallocateAtReceiptCheckBox = new Sage.Manufacturing.Controls.CheckBox();
        #endregion

        #region member fields

        /// <summary>
        /// This is the cache behind CurrentMseStockItem. A null value means the record is fetched
        /// again on the next access, and ResetMseStockItem sets it to null. ThisStockItem,
        /// UpdateMseStockItem and the warehouse-added and BOM-type handlers read this field
        /// directly, so they see whatever record was last cached.
        /// </summary>
        private MseStockItem mseStockItem;
		/// <summary>
		/// DataRefresh sets this to true when the loaded item's BOM type is Phantom.
		/// </summary>
		private bool _phantomPriorToEdit = false;
		/// <summary>
		/// Set to true when the configured form is a ViewItemDetailsForm. The availability methods
		/// and the BOM-type handler use it to make editable controls Inactive or disabled.
		/// </summary>
		private bool _isViewOnly = false;
		/// <summary>
		/// PrepareQuantityField builds these two fields as serial-quantity (whole number) variants
		/// of the batch size fields. BindBatchQuantityControls applies them to the batch boxes for
		/// serial-traced items.
		/// </summary>
		protected Field minIntegerQuantityField;
		protected Field maxIntegerQuantityField;

		#endregion

		/// <summary>
		/// The name extender has to exist before any Configure method registers caption formats
		/// with it.
		/// </summary>
		public StockItemCoordinator()
		{
			Initialise();
		}

		#region private methods
		/// <summary>
		/// Fetches the accounts stock item whose code matches the cached manufacturing record's
		/// StockCode. It returns a blank StockItem when the code is empty or when the indexer
		/// lookup throws. It relies on mseStockItem already being populated, which the
		/// CurrentMseStockItem getter does.
		/// </summary>
		private MideRio.Stock.StockItem ThisStockItem()
		{
			if (mseStockItem.StockCode.Length == 0)
				return new MideRio.Stock.StockItem();
			else
			{
				// A new collection is built on every call, so every call does a fresh lookup by
				// code.
				MideRio.Stock.StockItems accountsStockItems = new MideRio.Stock.StockItems();
				try
				{
					// The catch below turns any lookup failure into a blank item, so callers get
					// an object rather than an exception.
					return accountsStockItems[mseStockItem.StockCode];
				}
				catch
				{
					return new MideRio.Stock.StockItem();
				}
			}
		}

		/// <summary>
		/// Maps a manufacturing warehouse item to its accounts WarehouseItem. It filters the
		/// "WarehouseItem" column by the manufacturing item's WarehouseItemID and takes the first
		/// match, or returns a blank WarehouseItem when nothing matches.
		/// </summary>
		private WarehouseItem AccountsWarehouseItem(MseWarehouseItem mseWarehouseItem)
		{
			MideRio.Stock.WarehouseItems whitems = new MideRio.Stock.WarehouseItems();
			whitems.Query.Filters.Add(new Filter("WarehouseItem", mseWarehouseItem.WarehouseItemID));
			whitems.Find();
			if (whitems.IsEmpty)
				return new WarehouseItem();
			else
				return whitems.First;
		}

		/// <summary>
		/// configureableNameExtender collects caption formats from every Configure method, and
		/// ConfigureStockItemControls then generates the text once.
		/// </summary>
		private void Initialise()
		{
			configureableNameExtender = new ConfigurableNameExtender();
		}

        /// <summary>
        /// This is the entry point, wired as an event handler with the details form as sender. If
        /// the sender is not a StockItemDetailsForm, the `as` cast below leaves the field null and
        /// nothing is configured. The Retail check returns before the field is assigned at all.
        /// </summary>
        public void ConfigureStockItemControls(object sender, System.EventArgs e)
        {
            //This method allows us to configure the existing Accounts controls for Manufacturing needs
            //First, check the form we are dealing with.
            if (sender.GetType().FullName.Contains("Sage.MMS.Retail"))
            {
                //no need to configure anything for Retail.
                return;
            }
            //Store the StockItemDetails form.
            stockItemDetailsForm = (sender as StockItemDetailsForm);
            // Every Configure method below reads this field, so it must be set before any of them
            // run.
            if (null != stockItemDetailsForm)
            {

                //Add to available events on the form.
                stockItemDetailsForm.ProductGroupSelected += stockItemDetailsForm_ProductGroupSelected;
                // BeginSave can cancel the save through CancelEventArgs. EndSave reports whether
                // the save succeeded. DataRefresh fires when the form loads an item, and
                // DataAbandon fires when edits are discarded. The warehouse and BOM-type events
                // keep the default-warehouse lookup and the record in step.
                stockItemDetailsForm.BeginSave += this.stockItemDetailsForm_BeginSave;
                stockItemDetailsForm.EndSave += stockItemDetailsForm_EndSave;
                stockItemDetailsForm.BOMItemTypeChanged += new Sage.MMS.Stock.BOMItemTypeChangedEventHandler(stockItemDetailsForm_BOMItemTypeChanged);
                stockItemDetailsForm.BeforeWarehouseAdded += new EventHandler(stockItemDetailsForm_BeforeWarehouseAdded);
                stockItemDetailsForm.WarehouseEdited += new Sage.MMS.Stock.WarehouseEditedEventHandler(stockItemDetailsForm_WarehouseEdited);
                stockItemDetailsForm.DataRefresh += new Sage.Common.UI.DataRefreshHandler(stockItemDetailsForm_DataRefresh);
                stockItemDetailsForm.DataAbandon += new Sage.Common.UI.DataAbandonHandler(stockItemDetailsForm_DataAbandon);
                stockItemDetailsForm.Disposed += new EventHandler(stockItemDetailsForm_Disposed);
                stockItemDetailsForm.Shown += new System.EventHandler(this.stockItemDetailsForm_Shown);

                //These fields are used to format the quantity fields.
                PrepareQuantityField();

                //Configure the Manufacturing related controls.
                ConfigureStockItemContactsControls();
                // Order matters here. PrepareQuantityField, called above, supplies the fields that
                // ConfigureMRPControls uses through ConfigureBatchQuantityControls.
                // ConfigureMRPControls creates panelMRP, which ConfigureTopPanel fills with the
                // panels from ConfigureProcessingControls and ConfigureCostingControls, so those
                // three must all run before ConfigureTopPanel.
                ConfigureBOMTypeControl();
                // This also builds the batch quantity and replenishment panels. BindMRPControls
                // runs inside it while the processing controls do not exist yet, which is why that
                // method null-checks them.
                ConfigureMRPControls();
                ConfigureDefaultWarehouseControls();
                ConfigureProcessingControls();
                ConfigureCostingControls();
                // Adds panelTop, holding panelCosting and panelProcessing, to panelMRP. Calling it
                // earlier would add null panels.
                ConfigureTopPanel();

                //Rename the relevant information panel, and add our controls.
                stockItemDetailsForm.RenameRelatedInformationPanel("Manufacturing");

                //Generate the configurable text.
                configureableNameExtender.GenerateText();

                // A new item with no product group yet has its manufacturing tab hidden.
                // ProductGroupSelected shows the tab once a group is chosen.
                if ((stockItemDetailsForm.StockItem.IsNew) && (stockItemDetailsForm.StockItem.ProductGroup.IsNew))
                {
                    stockItemDetailsForm.ShowHideRelatedInformationTabPage(false);
                }
                else
                {
                    stockItemDetailsForm.ShowHideRelatedInformationTabPage(true);
                }

                // This is set only after the Configure calls, so availability states computed
                // during configuration use the flag's earlier value. Later calls from DataRefresh
                // and EndSave see the real value.
                _isViewOnly = (null != stockItemDetailsForm as ViewItemDetailsForm);

                // In this product variant, costing, processing and batch quantities become the
                // first three tab stops, and ConfigureMRPControls hides the MRP group box.
                if (Application.Instance.Variant == ProductVariants.BusinessEdition)
                {
                    panelCosting.TabIndex = 0;
                    panelProcessing.TabIndex = 1;
                    panelBatchQuantities.TabIndex = 2;
                }
            }
        }

        /// <summary>
        /// Places costing (docked left) and processing (docked to fill) side by side in a
        /// top-docked strip of panelMRP. Both panels must already exist when this runs.
        /// </summary>
        private void ConfigureTopPanel()
        {
            // Height when first created has to be hard-coded as we are inserting this into a
            // scrolling panel, so all width/height dependency will break. Once inserted 
            // into panelMRP, height will resize to fit controls and panel will dock to top.
            this.panelTop = new Sage.Manufacturing.Controls.Panel();

            // Layout is suspended while the child panels and size are set, so docking is computed
            // once at ResumeLayout.
            this.panelTop.SuspendLayout();

            this.panelTop.BackColor = System.Drawing.SystemColors.Control;
            this.panelTop.Controls.Add(this.panelProcessing);
            this.panelTop.Controls.Add(this.panelCosting);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(350, 94);
            this.panelTop.TabIndex = 0;
            this.panelTop.Visible = true;

            this.panelTop.ResumeLayout();

            // NB: The panelMRP is inserted from code as it is already in the DockStyle.Fill panel
            this.panelMRP.Controls.Add(this.panelTop);
        }

        /// <summary>
        /// Gives the form a minimum height of 730 and keeps its current width. If the form's bottom
        /// would fall below the primary screen's working area, it is moved up. For example, with Y
        /// at 400 and a working height of 1040, 400 + 730 = 1130 &gt; 1040, so the form moves to Y
        /// = 1040 - 730 = 310.
        /// </summary>
        void stockItemDetailsForm_Shown(object sender, System.EventArgs e)
        {

            //To save the user from resizing, get the height of the form and then add some pixels...
            int desiredMinimumFormHeight = 730;
            // Raising MinimumSize makes the form grow to at least 730 high, and the original width
            // becomes the minimum width.
            stockItemDetailsForm.MinimumSize = new Size(stockItemDetailsForm.Width, desiredMinimumFormHeight);
            //here we need to work out if the user needs to nudge the form to avoid resizing when they have a low
            //resolution.
            int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            // Only the primary screen's working area is checked. On a screen shorter than 730, the
            // new Y would be negative.
            if (stockItemDetailsForm.Location.Y + desiredMinimumFormHeight > screenHeight)
            {
                stockItemDetailsForm.DesktopLocation = new Point(stockItemDetailsForm.Location.X, screenHeight - desiredMinimumFormHeight);
            }
        }

        /// <summary>
        /// Runs the save-time checks. Each failing check shows its message and sets e.Cancel, and
        /// the checks do not stop at the first failure, so a user can see several messages in one
        /// attempt. The reserved-code check applies only to items that are still new.
        /// </summary>
        private void stockItemDetailsForm_BeginSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
			//check if the {code} is a reserved code (s1-s3)
		    if (CurrentStockItem.IsNew)
		    {
		        // String.Compare with ignoreCase true means "s1", "S1" and so on all match, so
		        // lowercase codes are rejected too.
		        if (String.Compare(CurrentStockItem.Code, "S1", true) == 0 ||
		            String.Compare(CurrentStockItem.Code, "S2", true) == 0 ||
		            String.Compare(CurrentStockItem.Code, "S3", true) == 0)
		        {
		            MessageBox.Show("The Sage 200 Manufacturing module does not support S1, S2, and S3 stock codes.",
		                Application.Instance.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		            e.Cancel = true;
		        }
		    }

		    // The flag is set if the stock unit's multiple of the base unit is below 1, or if any
		    // unit's multiple of the base or stock unit is below 1. For example, a pack unit of
		    // 0.5 stock units triggers it. The question is asked once, however many units match.
		    bool anyUnitMultiplesLessThan1 = false;
			//check for any (stock to base/ unit to base) under 1 and warn
		    if (CurrentStockItem.StockMultOfBaseUnit < 1.0m)
		    {
		        anyUnitMultiplesLessThan1 = true;
		    }
		    // Every unit is checked. There is no early exit, but the flag only ever goes from
		    // false to true.
		    foreach (StockItemUnit itemUnit in CurrentStockItem.Units)
		    {
                if (itemUnit.MultipleOfBaseUnit < 1.0m || itemUnit.MultipleOfStockUnit < 1.0m)
		        {
		            anyUnitMultiplesLessThan1 = true;
                }
            }
            
		    // Short-circuit evaluation means the Yes/No prompt appears only when the flag is set.
		    // Answering No cancels the save; answering Yes leaves e.Cancel as it was.
		    if (anyUnitMultiplesLessThan1 && DialogResult.No == MessageBox.Show("One or more of the unit multiples is less than one - this may cause rounding issues within Manufacturing. Do you wish to continue?", Application.Instance.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
		    {
                e.Cancel = true;            
            }
            
            // Perform the standard validation for this dataform before continuing
            try
            {
                // Any exception from validating the manufacturing record is shown by its message
                // and cancels the save, instead of propagating into the form.
                CurrentMseStockItem.Validate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.Instance.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                e.Cancel = true;
            }

            // A cost heading that IsNew has not been chosen from stored headings. A save without
            // one is cancelled.
            if (lookupCostHeading.CostHeading.IsNew)
            {
                MessageBox.Show("You must specify a Cost Heading for this Stock Item.", Application.Instance.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                e.Cancel = true;
            }
        }

        #region default warehouse controls
        /// <summary>
        /// Builds the default manufacturing warehouse panel hidden. PopulateDefaultWarehouseLookup
        /// shows it only for Assembly and BuiltBought items.
        /// </summary>
        private void ConfigureDefaultWarehouseControls()
        {
            this.panelDefaultWarehouse = new Sage.Manufacturing.Controls.Panel();
            this.groupBoxDefaultWarehouse = new Sage.Manufacturing.Controls.GroupBox();
            this.stockItemWarehouseItemsLookup = new Sage.MMS.Controls.StockItemWarehouseItemsLookup();
            this.labelDefaultWarehouse = new Sage.Manufacturing.Controls.Label();

            this.panelDefaultWarehouse.SuspendLayout();
            this.groupBoxDefaultWarehouse.SuspendLayout();

            // 
            // panelDefaultWarehouse
            // 
            this.panelDefaultWarehouse.BackColor = System.Drawing.SystemColors.Control;
            this.panelDefaultWarehouse.Controls.Add(this.groupBoxDefaultWarehouse);
            this.panelDefaultWarehouse.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDefaultWarehouse.Location = new System.Drawing.Point(3, 203);
            this.panelDefaultWarehouse.Name = "panelDefaultWarehouse";
            this.panelDefaultWarehouse.Padding = new System.Windows.Forms.Padding(5);
            this.panelDefaultWarehouse.Size = new System.Drawing.Size(731, 74);
            this.panelDefaultWarehouse.TabIndex = 0;
            this.panelDefaultWarehouse.Visible = false;
            // 
            // groupBoxDefaultWarehouse
            // 
            this.groupBoxDefaultWarehouse.BackColor = System.Drawing.SystemColors.Control;
            // The format, plural modifier and configurable type registered here are what the
            // extender uses when GenerateText runs at the end of ConfigureStockItemControls. That
            // call replaces the literal Text assigned below.
            this.configureableNameExtender.SetConfigurationFormat(this.groupBoxDefaultWarehouse, "Default Manufacturing {0}:");
            this.configureableNameExtender.SetConfigurationModifier(this.groupBoxDefaultWarehouse, MideRio.ConfigurableNameFormatTypeEnum.Plural);
            this.configureableNameExtender.SetConfigurationType(this.groupBoxDefaultWarehouse, MideRio.ConfigurableNameTypeEnum.configurable);
            this.groupBoxDefaultWarehouse.Controls.Add(this.stockItemWarehouseItemsLookup);
            this.groupBoxDefaultWarehouse.Controls.Add(this.labelDefaultWarehouse);
            this.groupBoxDefaultWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDefaultWarehouse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxDefaultWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDefaultWarehouse.Location = new System.Drawing.Point(5, 5);
            this.groupBoxDefaultWarehouse.Name = "groupBoxDefaultWarehouse";
            this.groupBoxDefaultWarehouse.Size = new System.Drawing.Size(721, 64);
            this.groupBoxDefaultWarehouse.TabIndex = 0;
            this.groupBoxDefaultWarehouse.TabStop = false;
            this.groupBoxDefaultWarehouse.Text = "Default Manufacturing #Warehouse#";
            // 
            // labelDefaultWarehouse
            // 
            this.configureableNameExtender.SetConfigurationFormat(this.labelDefaultWarehouse, "Default {0}:");
            this.configureableNameExtender.SetConfigurationModifier(this.labelDefaultWarehouse, MideRio.ConfigurableNameFormatTypeEnum.Plural);
            this.configureableNameExtender.SetConfigurationType(this.labelDefaultWarehouse, MideRio.ConfigurableNameTypeEnum.configurable);
            this.labelDefaultWarehouse.AssociatedHorizontalControl = this.stockItemWarehouseItemsLookup;
            this.labelDefaultWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefaultWarehouse.Location = new System.Drawing.Point(10, 27);
            this.labelDefaultWarehouse.Name = "labelDefaultWarehouse";
            this.labelDefaultWarehouse.Size = new System.Drawing.Size(178, 13);
            this.labelDefaultWarehouse.TabIndex = 0;
            this.labelDefaultWarehouse.Text = "Default #Warehouse#:";
            this.labelDefaultWarehouse.ToolTip = "";
            // 
            // stockItemWarehouseItemsLookup
            // 
            this.stockItemWarehouseItemsLookup.AllowSinglePartialMatch = true;
            this.stockItemWarehouseItemsLookup.BackColor = System.Drawing.SystemColors.Window;
            this.stockItemWarehouseItemsLookup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stockItemWarehouseItemsLookup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.stockItemWarehouseItemsLookup.DisplayMember = "WarehouseName";
            this.stockItemWarehouseItemsLookup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stockItemWarehouseItemsLookup.Location = new System.Drawing.Point(164, 25);
            this.stockItemWarehouseItemsLookup.MaxLength = 64;
            // The control's Name differs from the field name. Any name-based search, such as
            // FindControl, must use this string.
            this.stockItemWarehouseItemsLookup.Name = "stockItemWarehousesLookup";
            this.stockItemWarehouseItemsLookup.Size = new System.Drawing.Size(181, 21);
            this.stockItemWarehouseItemsLookup.TabIndex = 0;
            this.stockItemWarehouseItemsLookup.Tooltip = "";
            this.stockItemWarehouseItemsLookup.Value = null;
            // Choosing a warehouse in the lookup goes to
            // StockItemWarehouseItemsLookup_WarehouseSelected, which moves the default works order
            // flag among the record's warehouse items.
            this.stockItemWarehouseItemsLookup.WarehouseSelected += new Sage.MMS.Controls.WarehouseSelectedEventHandler(this.StockItemWarehouseItemsLookup_WarehouseSelected);

            this.panelDefaultWarehouse.ResumeLayout(true);
            this.panelDefaultWarehouse.PerformLayout();
            this.groupBoxDefaultWarehouse.ResumeLayout(true);
            this.groupBoxDefaultWarehouse.PerformLayout();

            // The panel goes into the form's related information tab with the second argument
            // false, matching the other manufacturing panels.
            this.stockItemDetailsForm.InsertRelatedInformationPanel(panelDefaultWarehouse, false);

            // Set availability
            this.stockItemDetailsForm.SetDetermineAvailability(this.stockItemWarehouseItemsLookup, true);
		}
        #endregion

        #region processing controls

        /// <summary>
        /// Builds the scrap percentage box and the bulk issue checkbox and binds them to the
        /// current manufacturing record. Because this runs after ConfigureMRPControls, the
        /// null-checked bindings in BindMRPControls were skipped the first time and are made here.
        /// </summary>
        private void ConfigureProcessingControls()
        {
            this.panelProcessing = new Sage.Manufacturing.Controls.Panel();
            this.groupBoxProcessing = new Sage.Manufacturing.Controls.GroupBox();
            this.numberTextBoxScrapPercentage = new Sage.Manufacturing.Controls.NumberTextBox();
            this.labelScrapPercentage = new Sage.Manufacturing.Controls.Label();
            this.checkBoxBulkIssue = new Sage.Manufacturing.Controls.CheckBox();

            this.panelProcessing.SuspendLayout();
            this.groupBoxProcessing.SuspendLayout();

            //
            // panelProcessing
            //
            this.panelProcessing.BackColor = System.Drawing.SystemColors.Control;
            this.panelProcessing.Controls.Add(this.groupBoxProcessing);
            this.panelProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProcessing.Location = new System.Drawing.Point(360, 3);
            this.panelProcessing.Name = "panelProcessing";
            this.panelProcessing.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.panelProcessing.Size = new System.Drawing.Size(378, 84);
            this.panelProcessing.TabIndex = 1;
            this.panelProcessing.Visible = true;

            //
            // groupBoxProcessing
            //
            this.groupBoxProcessing.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxProcessing.Controls.Add(this.numberTextBoxScrapPercentage);
            this.groupBoxProcessing.Controls.Add(this.labelScrapPercentage);
            this.groupBoxProcessing.Controls.Add(this.checkBoxBulkIssue);
            this.groupBoxProcessing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxProcessing.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxProcessing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxProcessing.Location = new System.Drawing.Point(5, 5);
            this.groupBoxProcessing.Name = "groupBoxProcessing";
            this.groupBoxProcessing.TabIndex = 0;
            this.groupBoxProcessing.TabStop = false;
            this.groupBoxProcessing.Text = "Processing";
            this.groupBoxProcessing.Visible = true;
            // 
            // labelScrapPercentage
            // 
            this.labelScrapPercentage.AssociatedHorizontalControl = this.numberTextBoxScrapPercentage;
            this.labelScrapPercentage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScrapPercentage.Location = new System.Drawing.Point(10, 26);
            this.labelScrapPercentage.Name = "labelScrapPercentage";
            this.labelScrapPercentage.Size = new System.Drawing.Size(178, 13);
            this.labelScrapPercentage.TabIndex = 0;
            this.labelScrapPercentage.Text = "Scrap Percentage:";
            this.labelScrapPercentage.ToolTip = "";
            this.labelScrapPercentage.Visible = true;
            //
            // numberTextBoxScrapPercentage
            //
            this.numberTextBoxScrapPercentage.Location = new System.Drawing.Point(177, 25);
            this.numberTextBoxScrapPercentage.TabIndex = 3;
            this.numberTextBoxScrapPercentage.Size = new System.Drawing.Size(131, 21);
            this.numberTextBoxScrapPercentage.Visible = true;
            this.numberTextBoxScrapPercentage.Name = "numberTextBoxScrapPercentage";
            //
            // checkBoxBulkIssue
            //
            this.checkBoxBulkIssue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxBulkIssue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBulkIssue.Location = new System.Drawing.Point(13, 51);
            this.checkBoxBulkIssue.Name = "checkBoxBulkIssue";
            this.checkBoxBulkIssue.Size = new System.Drawing.Size(160, 18);
            this.checkBoxBulkIssue.TabIndex = 3;
            this.checkBoxBulkIssue.Text = "Bulk Issue";
            this.checkBoxBulkIssue.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxBulkIssue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxBulkIssue.UseVisualStyleBackColor = true;
            this.checkBoxBulkIssue.AutoSize = true;

            this.panelProcessing.ResumeLayout(true);
            this.panelProcessing.PerformLayout();
            this.groupBoxProcessing.ResumeLayout(true);
            this.groupBoxProcessing.PerformLayout();

            // Set availability
            this.stockItemDetailsForm.SetDetermineAvailability(this.numberTextBoxScrapPercentage, true);
            this.stockItemDetailsForm.SetDetermineAvailability(this.checkBoxBulkIssue, true);

            // Each binding is cleared before it is added. WinForms rejects a second binding to the
            // same control property, and these methods run again on every refresh.
            this.numberTextBoxScrapPercentage.DataBindings.Clear();
            this.numberTextBoxScrapPercentage.DataBindings.Add(new Binding("Text", this.CurrentMseStockItem, "ScrapPercent"));
            this.checkBoxBulkIssue.DataBindings.Clear();
            this.checkBoxBulkIssue.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem, "BulkIssue"));
        }
        #endregion

        #region costing controls

        /// <summary>
        /// Builds the costing panel with a cost heading lookup, registers it with the form's
        /// availability handling and binds it to the record's CostHeading. BeginSave later requires
        /// that heading to be set.
        /// </summary>
        private void ConfigureCostingControls()
        {
            this.panelCosting = new Sage.Manufacturing.Controls.Panel();
            this.groupBoxCosting = new Sage.Manufacturing.Controls.GroupBox();
            this.labelCostHeading = new Sage.Manufacturing.Controls.Label();
            this.lookupCostHeading = new Sage.Manufacturing.Controls.Lookups.CostHeadingLookup();

            this.panelCosting.SuspendLayout();
            this.groupBoxCosting.SuspendLayout();

            //
            // panelCosting
            //
            this.panelCosting.BackColor = System.Drawing.SystemColors.Control;
            this.panelCosting.Controls.Add(this.groupBoxCosting);
            this.panelCosting.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCosting.Location = new System.Drawing.Point(3, 3);
            this.panelCosting.Name = "panelCosting";
            this.panelCosting.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this.panelCosting.Size = new System.Drawing.Size(360, 84);
            this.panelCosting.TabIndex = 0;
            this.panelCosting.Visible = true;

            //
            // groupBoxCosting
            //
            this.groupBoxCosting.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCosting.Controls.Add(this.labelCostHeading);
            this.groupBoxCosting.Controls.Add(this.lookupCostHeading);
            this.groupBoxCosting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCosting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxCosting.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCosting.Location = new System.Drawing.Point(5, 5);
            this.groupBoxCosting.Name = "groupBoxCosting";
            this.groupBoxCosting.TabIndex = 0;
            this.groupBoxCosting.TabStop = false;
            this.groupBoxCosting.Text = "Costing";
            // 
            // lookupCostHeading
            //
            this.lookupCostHeading.AccessibleDescription = "A lookup control allowing a Cost Heading to be selected/entered";
            this.lookupCostHeading.AccessibleName = "Cost Heading Lookup";
            this.lookupCostHeading.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.lookupCostHeading.AlwaysWriteBack = true;
            this.lookupCostHeading.BackColor = System.Drawing.Color.Transparent;
            this.lookupCostHeading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupCostHeading.LookupMode = Manufacturing.Controls.Lookups.LookupMode.BoundToDataSource;
            this.lookupCostHeading.Location = new System.Drawing.Point(167, 21);
            this.lookupCostHeading.Name = "lookupCostHeading";
            this.lookupCostHeading.Size = new System.Drawing.Size(181, 21);
            this.lookupCostHeading.TabIndex = 5;
            // Restricts the lookup to production cost headings.
            this.lookupCostHeading.TypesToDisplay = Manufacturing.Controls.Lookups.CostHeadingDisplayTypes.ProductionCosts;
            // A change to an empty or missing heading triggers the one-time warning in
            // lookupCostHeading_CostHeadingChanged.
            this.lookupCostHeading.CostHeadingChanged += new System.EventHandler(this.lookupCostHeading_CostHeadingChanged);
            // 
            // labelCostHeading
            // 
            this.labelCostHeading.AccessibleDescription = "Cost Heading Label";
            this.labelCostHeading.AccessibleName = "Cost Heading Label";
            this.labelCostHeading.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.labelCostHeading.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCostHeading.Location = new System.Drawing.Point(10, 23);
            this.labelCostHeading.Name = "labelCostHeading";
            this.labelCostHeading.Size = new System.Drawing.Size(75, 13);
            this.labelCostHeading.TabIndex = 4;
            this.labelCostHeading.Text = "&Cost Heading:";
            this.labelCostHeading.ToolTip = "";

            this.panelCosting.ResumeLayout(true);
            this.groupBoxCosting.ResumeLayout(true);

            // Set availability
            this.stockItemDetailsForm.SetDetermineAvailability(this.lookupCostHeading, true);

            // Binds CostHeading. DataRefresh and DataAbandon call the same method again after the
            // record changes.
            this.BindCostingControls();
        }
        
        /// <summary>
        /// Warns about a missing cost heading only once per run of empty selections. For example,
        /// clearing the heading twice shows one message. Picking a heading resets the flag, and
        /// clearing it again then warns again. Focus goes back to the lookup after the message.
        /// </summary>
        private void lookupCostHeading_CostHeadingChanged(object sender, EventArgs e)
        {
            //check that it isn't null or empty
            if (this.lookupCostHeading.CostHeading == null || this.lookupCostHeading.CostHeading.Name.Length == 0)
            {
                //if it is, throw a message box
                //but only once to avoid validation errors
                if (!this.lookupCostHeadingValidationError)
                {
                    // The flag is set after the message, so the Focus call below cannot raise a
                    // second warning while the first is still being handled.
                    MessageBox.Show("This item must have a cost heading defined", "Cost Heading", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    lookupCostHeadingValidationError = true;
                    this.lookupCostHeading.Focus();
                }
            }
            else
            {
                lookupCostHeadingValidationError = false;
            }
        }
		#endregion
        /// <summary>
        /// Decides whether the default warehouse panel is shown, and fills and selects the lookup.
        /// Only Assembly and BuiltBought items show it. With multiple locations, a saved item
        /// selects its stored default, otherwise the first listed or first accounts warehouse.
        /// Finally, the record's warehouse items are re-flagged if the default name differs from
        /// the lookup's selection.
        /// </summary>
        private void PopulateDefaultWarehouseLookup()
        {
            if (CurrentStockItem.BOMItemType == BOMItemTypeEnum.Assembly ||
                CurrentStockItem.BOMItemType == BOMItemTypeEnum.BuiltBought)
            {
                this.panelDefaultWarehouse.Visible = true;

                // Single-location ledgers take the else branch below, which hides and disables the
                // lookup.
                if (CurrentStockItem.StockLedger.Setting.UseMultipleLocations)
                {
                    if (null != CurrentStockItem && !CurrentStockItem.IsNew)
                    {
                        // Assigning the stock item fills the lookup's DataSource, which the next
                        // line reads as a WarehouseStockItems collection.
                        stockItemWarehouseItemsLookup.StockItem = CurrentStockItem;

                        WarehouseStockItems troubleCausingWarehouseStockItems = (WarehouseStockItems)this.stockItemWarehouseItemsLookup.DataSource;

                        // Only the first entry named "All" is removed. The break right after
                        // Remove stops the foreach before it enumerates a collection that has just
                        // changed.
                        foreach (WarehouseStockItem warehouseStockItemWithBrokenName in troubleCausingWarehouseStockItems)
                        {
                            if (warehouseStockItemWithBrokenName.WarehouseName == "All")
                            {
                                troubleCausingWarehouseStockItems.Remove(warehouseStockItemWithBrokenName);
                                break;
                            }
                        }

                        // This first selection comes from the accounts item matching the stored
                        // default. Both branches below then set Warehouse again, by list position
                        // or by name.
                        this.stockItemWarehouseItemsLookup.Warehouse = this.AccountsWarehouseItem(CurrentMseStockItem.DefaultWorksOrderWarehouseItem).Warehouse;

                        Warehouses accountsWarehouses = new Warehouses();

                        WarehouseItems warehouseItems = new WarehouseItems();


                        // An empty name means no default has been stored. The first listed
                        // warehouse is preferred, then the first accounts warehouse.
                        if (CurrentMseStockItem.DefaultWorksOrderWarehouseItem.WarehouseName.Length == 0)
                        {
                            if (troubleCausingWarehouseStockItems.Count > 0)
                            {
                                this.stockItemWarehouseItemsLookup.Warehouse = troubleCausingWarehouseStockItems[0].Warehouse;
                            }
                            else
                            {
                                this.stockItemWarehouseItemsLookup.Warehouse = accountsWarehouses.First;
                            }
                        }
                        else
                        {
                            // The accounts Warehouses collection is indexed by the stored
                            // default's warehouse name.
                            this.stockItemWarehouseItemsLookup.Warehouse = accountsWarehouses[CurrentMseStockItem.DefaultWorksOrderWarehouseItem.WarehouseName];
                        }

                        // This looks up the stored default by its accounts warehouse item key. An
                        // empty result means the key matches no accounts row.
                        warehouseItems.Query.Filters.Add(new Filter("WarehouseItem", CurrentMseStockItem.DefaultWorksOrderWarehouseItem.WarehouseItemDbKey));
                        warehouseItems.Find();
                        if (warehouseItems.IsEmpty)
                        {
                            // The item has warehouses but no usable default. A new manufacturing
                            // warehouse item is keyed to the item's first warehouse and becomes
                            // the record's default. It is not written with Update here;
                            // UpdateMseStockItem writes the record on save.
                            if (CurrentStockItem.Warehouses.Count > 0)
                            {
                                stockItemWarehouseItemsLookup.WarehouseItem = new WarehouseItem();
                                MseWarehouse mseWarehouse = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseWarehouseFactory.Factory.CreateNew();
                                MseWarehouseItem defaultWarehouseItem = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseWarehouseItemFactory.Factory.CreateNew();
                                defaultWarehouseItem.WarehouseItemDbKey = CurrentStockItem.Warehouses.First.PrimaryKey.GetDbKey();
                                mseWarehouse.WarehouseDbKey = CurrentStockItem.Warehouses.First.PrimaryKey.GetDbKey();
                                this.stockItemWarehouseItemsLookup.WarehouseItem = CurrentStockItem.Warehouses.First;
                                this.stockItemWarehouseItemsLookup.Warehouse = CurrentStockItem.Warehouses.First.Warehouse;
                                CurrentMseStockItem.DefaultWorksOrderWarehouseItem = defaultWarehouseItem;
                            }
                            else
                            {
                                // The item has no warehouses. The lookup gets a blank warehouse
                                // item pointing at the first accounts warehouse.
                                stockItemWarehouseItemsLookup.WarehouseItem = new WarehouseItem();
                                stockItemWarehouseItemsLookup.WarehouseItem.Warehouse = accountsWarehouses.First;
                                this.stockItemWarehouseItemsLookup.Warehouse = accountsWarehouses.First;
                            }
                        }
                        else
                        {
                            this.stockItemWarehouseItemsLookup.WarehouseItem = warehouseItems.First;
                        }
                    }
                    else
                    {
                        // A null or new item has no stored warehouse rows, so the lookup is
                        // emptied.
                        this.stockItemWarehouseItemsLookup.DataSource = null;
                    }
                }
                else
                {
                    // Single-location ledgers have one warehouse. The panel stays hidden, the
                    // lookup is disabled, and it is pointed at the first accounts warehouse so the
                    // name comparison below has a value.
                    this.panelDefaultWarehouse.Visible = false;
                    Warehouses accountsWarehouses = new Warehouses();
                    this.stockItemWarehouseItemsLookup.Warehouse = accountsWarehouses.First;
                    this.stockItemWarehouseItemsLookup.Enabled = false;
                }

                // When the stored default name differs from the lookup's warehouse, each record
                // warehouse item is flagged true if its warehouse name matches the lookup's
                // selected item, and false otherwise. The collection Update then writes every
                // flag.
                if (CurrentMseStockItem.DefaultWorksOrderWarehouseItem.WarehouseName != stockItemWarehouseItemsLookup.Warehouse.Name)
                {
                    foreach (Manufacturing.BusinessObjects.Stock.MseWarehouseItem mseWarehouseItem in CurrentMseStockItem.MseWarehouseItems)
                    {
                        if (mseWarehouseItem.WarehouseName == this.stockItemWarehouseItemsLookup.WarehouseItem.Warehouse.Name)
                        {
                            mseWarehouseItem.IsDefaultWorksOrderWarehouse = true;
                        }
                        else
                        {
                            mseWarehouseItem.IsDefaultWorksOrderWarehouse = false;
                        }

                    }
                    CurrentMseStockItem.MseWarehouseItems.Update();
                }
            }
			else
            {
                this.panelDefaultWarehouse.Visible = false;
            }
        }
        /// <summary>
        /// A product group was picked. The tab is shown, and the group's manufacturing settings are
        /// loaded by its key, or a new blank group's defaults are used when none is stored.
        /// PopulateAndBindControls runs first, so the radio buttons and cost heading set after it
        /// overwrite the item's own values with the group's.
        /// </summary>
        private void stockItemDetailsForm_ProductGroupSelected(object sender, ProductGroupLookupItemSelectedEventArgs e)
		{
            stockItemDetailsForm.ShowHideRelatedInformationTabPage(true);

			// The filter is on the "ProductGroup" column, using the selected group's database key.
			MseProductGroupCollection mpgc = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseProductGroupCollectionFactory.Factory.CreateNew();
			mpgc.Query.Filters.Add(new Filter("ProductGroup", e.SelectedProductGroup.PrimaryKey.GetDbKey()));
			mpgc.Find();

            MseProductGroup mse;
			if (mpgc.IsEmpty)
				mse = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseProductGroupFactory.Factory.CreateNew();
			else
				mse = mpgc.First;

			// Mappings
			PopulateAndBindControls();

			// Each radio pair gets the flag and its inverse. The group's UseWOComponentWarehouse
			// drives the same pair that the stock record stores as UseWOCompletionWarehouse.
			this.radioButtonUseDemandWarehouse.Checked = mse.UseDemandWarehouse;
			this.radioButtonUseCompletionWarehouse.Checked = !mse.UseDemandWarehouse;

			this.radioButtonUseWOWarehouse.Checked = mse.UseWOComponentWarehouse;
			this.radioButtonUseAllValidWarehouses.Checked = !mse.UseWOComponentWarehouse;

            // Costing: Cost Heading
            this.lookupCostHeading.CostHeading = mse.CostHeading;

            // Contact
			CopyProductGroupContactToStockItem(mse);

			// Replenishment details
			((IAvailability)this.mrpReplenishmentValueNumberTextBox).SetState(AvailabilityState.Unavailable);
		}

		/// <summary>
		/// When the product group is selected and OK is pressed, copy the product group's 
		/// contact details to the new stock item.
		/// </summary>
		private void CopyProductGroupContactToStockItem(MseProductGroup productGroup)
		{
			// A group contact that IsNew has not been stored, so there is nothing to copy.
			// Otherwise the contact is duplicated with its child objects and written. The new copy
			// is attached to the stock record, and its user-defined values and address joins are
			// copied to point at the new contact, so the stock item does not share rows with the
			// group.
			if (!productGroup.MseContact.IsNew)
			{
				MseContact newContact = (MseContact) productGroup.MseContact.Duplicate(CopyFlags.IncludeChildObjects);
				newContact.Update();
				this.CurrentMseStockItem.MseContact = newContact;

				// Copy the user-defined fields
				CopyContactValues(productGroup.MseContact, newContact);

				// Copy the Contact Address joins
				CopyContactAddresses(productGroup.MseContact, newContact);
			}
		}

        /// <summary>
        /// Rebinds every manufacturing control to the current record and refills the default
        /// warehouse lookup. It uses the scrap and bulk controls without null checks, so it must
        /// only run after ConfigureStockItemControls has finished.
        /// </summary>
        private void PopulateAndBindControls()
        {
            // Replenishment details
            this.BindMRPControls();
            this.BindBatchQuantityControls();
            PopulateDefaultWarehouseLookup();

            ((Sage.ObjectStore.Controls.MaskedTextBox) this.numberTextBoxScrapPercentage).Text = CurrentMseStockItem.ScrapPercent.ToString();
            // The scrap text is set from the record just before the old binding is cleared and a
            // new one is added.
            this.numberTextBoxScrapPercentage.DataBindings.Clear();
            this.numberTextBoxScrapPercentage.DataBindings.Add("Text", this.CurrentMseStockItem, "ScrapPercent");

            this.checkBoxBulkIssue.Checked = false;
            this.checkBoxBulkIssue.DataBindings.Clear();
            this.checkBoxBulkIssue.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem, "BulkIssue"));
            
            // ReplenishmentHorizonDays is also bound by BindMRPControls, which ran above. Clearing
            // first keeps a single binding on the box.
            this.numberTextBoxReplenishmentDays.DataBindings.Clear();
            this.numberTextBoxReplenishmentDays.DataBindings.Add(new Binding("Text", this.CurrentMseStockItem, "ReplenishmentHorizonDays"));

            // The radio buttons are not data-bound. They are set by hand from the record, and
            // UpdateMseStockItem reads them back on save.
            if (null != this.CurrentMseStockItem)
            {
                this.radioButtonUseDemandWarehouse.Checked = this.CurrentMseStockItem.UseDemandWarehouse;
                this.radioButtonUseCompletionWarehouse.Checked = !this.CurrentMseStockItem.UseDemandWarehouse;

                this.radioButtonUseWOWarehouse.Checked = this.CurrentMseStockItem.UseWOCompletionWarehouse;
                this.radioButtonUseAllValidWarehouses.Checked = !this.CurrentMseStockItem.UseWOCompletionWarehouse;
            }

        }

        #region MRP Controls
        /// <summary>
        /// Builds the MRP area: panelMRP holds groupBoxMRP, whose body panel stacks the batch
        /// quantity panel, the make-location and replenishment option panels, the general and
        /// cancellation options, and the replenishment panel. ConfigureBatchQuantityControls runs
        /// first because its panel is added to the body below.
        /// </summary>
        private void ConfigureMRPControls()
		{
            ConfigureBatchQuantityControls();

			this.panelMRPBody = new Sage.Manufacturing.Controls.Panel();

			this.panelMake = new Sage.Manufacturing.Controls.Panel();
			this.panelMakeRight = new Sage.Manufacturing.Controls.Panel();
			this.groupBoxMakeReplenishment = new Sage.Manufacturing.Controls.GroupBox();
			this.radioButtonUseAllValidWarehouses = new Sage.Manufacturing.Controls.RadioButton();
			this.radioButtonUseWOWarehouse = new Sage.Manufacturing.Controls.RadioButton();
			this.panelMakeLeft = new Sage.Manufacturing.Controls.Panel();
			this.groupBoxMakeLocation = new Sage.Manufacturing.Controls.GroupBox();
			this.radioButtonUseCompletionWarehouse = new Sage.Manufacturing.Controls.RadioButton();
			this.radioButtonUseDemandWarehouse = new Sage.Manufacturing.Controls.RadioButton();
			this.panelMRPTop = new Sage.Manufacturing.Controls.Panel();

			this.panelMRPTopRight = new Sage.Manufacturing.Controls.Panel();
			this.checkBoxAllowLinked = new Sage.Manufacturing.Controls.CheckBox();
			this.numberTextBoxDemandAggregateDays = new Sage.Manufacturing.Controls.NumberTextBox();
			this.labelDemandAggregateDays = new Sage.Manufacturing.Controls.Label();
			// The replenishment days box and its label are created here, but
			// ConfigureReplenishmentControls places them in the replenishment group box.
			this.numberTextBoxReplenishmentDays = new Sage.Manufacturing.Controls.NumberTextBox();
			this.labelReplenishmentDays = new Sage.Manufacturing.Controls.Label();

			this.panelMRPTopLeft = new Sage.Manufacturing.Controls.Panel();
			this.checkBoxCanCancelPurchaseOrder = new Sage.Manufacturing.Controls.CheckBox();
			this.checkBoxCanCancelWorksOrder = new Sage.Manufacturing.Controls.CheckBox();

			this.groupBoxMRP = new Sage.Manufacturing.Controls.GroupBox();

			this.panelMRP = new Sage.Manufacturing.Controls.Panel();

			this.groupBoxWOCancelOptions = new Sage.Manufacturing.Controls.GroupBox();
			this.groupBoxMRPGeneralOptions = new Sage.Manufacturing.Controls.GroupBox();

			// Every container is suspended so the many docking and size changes below are laid out
			// once when the layouts resume.
			this.panelMRPBody.SuspendLayout();
			this.panelMake.SuspendLayout();
			this.panelMakeRight.SuspendLayout();
			this.groupBoxMakeReplenishment.SuspendLayout();
			this.panelMakeLeft.SuspendLayout();
			this.groupBoxMakeLocation.SuspendLayout();
			this.panelMRPTop.SuspendLayout();
			this.panelMRPTopRight.SuspendLayout();
			this.panelMRPTopLeft.SuspendLayout();
			this.groupBoxMRP.SuspendLayout();
			this.panelMRP.SuspendLayout();
			this.groupBoxWOCancelOptions.SuspendLayout();
			this.groupBoxMRPGeneralOptions.SuspendLayout();

			// 
			// panelMRPBody
			// 
			this.panelMRPBody.BackColor = System.Drawing.SystemColors.Control;
			// The batch panel must already exist here, which the ConfigureBatchQuantityControls
			// call at the top of this method guarantees.
			this.panelMRPBody.Controls.Add(this.panelBatchQuantities);
			this.panelMRPBody.Controls.Add(this.panelMake);
			this.panelMRPBody.Controls.Add(this.panelMRPTop);
			this.panelMRPBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMRPBody.Location = new System.Drawing.Point(3, 17);
			this.panelMRPBody.Name = "panelMRPBody";
			this.panelMRPBody.Size = new System.Drawing.Size(727, 144);
			this.panelMRPBody.TabIndex = 6;
			// 
			// panelMake
			// 
			this.panelMake.BackColor = System.Drawing.SystemColors.Control;
			this.panelMake.Controls.Add(this.panelMakeRight);
			this.panelMake.Controls.Add(this.panelMakeLeft);
			this.panelMake.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMake.Location = new System.Drawing.Point(0, 58);
			this.panelMake.Name = "panelMake";
			this.panelMake.Size = new System.Drawing.Size(727, 86);
			this.panelMake.TabIndex = 1;
			// 
			// panelMakeRight
			// 
			this.panelMakeRight.BackColor = System.Drawing.SystemColors.Control;
			this.panelMakeRight.Controls.Add(this.groupBoxMakeReplenishment);
			this.panelMakeRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMakeRight.Location = new System.Drawing.Point(330, 0);
			this.panelMakeRight.Name = "panelMakeRight";
			this.panelMakeRight.Padding = new System.Windows.Forms.Padding(5);
			this.panelMakeRight.Size = new System.Drawing.Size(397, 86);
			this.panelMakeRight.TabIndex = 1;
			// 
			// groupBoxMakeReplenishment
			// 
			this.groupBoxMakeReplenishment.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxMakeReplenishment.Controls.Add(this.radioButtonUseAllValidWarehouses);
			this.groupBoxMakeReplenishment.Controls.Add(this.radioButtonUseWOWarehouse);
			this.groupBoxMakeReplenishment.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxMakeReplenishment.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxMakeReplenishment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxMakeReplenishment.Location = new System.Drawing.Point(0, 0);
			this.groupBoxMakeReplenishment.Name = "groupBoxMakeReplenishment";
			this.groupBoxMakeReplenishment.Size = new System.Drawing.Size(392, 81);
			this.groupBoxMakeReplenishment.TabIndex = 0;
			this.groupBoxMakeReplenishment.TabStop = false;
			this.groupBoxMakeReplenishment.Text = "MRP Component Replenishment";
			// 
			// radioButtonUseAllValidWarehouses
			// 
			this.configureableNameExtender.SetConfigurationFormat(this.radioButtonUseAllValidWarehouses, "Use {0} hierarchy");
			this.configureableNameExtender.SetConfigurationModifier(this.radioButtonUseAllValidWarehouses, MideRio.ConfigurableNameFormatTypeEnum.Plural);
			this.configureableNameExtender.SetConfigurationType(this.radioButtonUseAllValidWarehouses, MideRio.ConfigurableNameTypeEnum.configurable);
			this.radioButtonUseAllValidWarehouses.AutoSize = true;
			this.radioButtonUseAllValidWarehouses.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonUseAllValidWarehouses.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButtonUseAllValidWarehouses.Location = new System.Drawing.Point(10, 50);
			this.radioButtonUseAllValidWarehouses.Name = "radioButtonUseAllValidWarehouses";
			this.radioButtonUseAllValidWarehouses.Size = new System.Drawing.Size(164, 18);
			this.radioButtonUseAllValidWarehouses.TabIndex = 1;
			this.radioButtonUseAllValidWarehouses.Text = "Use #Warehouse# hierarchy";
			this.radioButtonUseAllValidWarehouses.UseVisualStyleBackColor = true;
			this.radioButtonUseAllValidWarehouses.Value = null;
			// 
			// radioButtonUseWOWarehouse
			// 
			this.configureableNameExtender.SetConfigurationFormat(this.radioButtonUseWOWarehouse, "Use demand/completion {0}");
			this.configureableNameExtender.SetConfigurationModifier(this.radioButtonUseWOWarehouse, MideRio.ConfigurableNameFormatTypeEnum.Plural);
			this.configureableNameExtender.SetConfigurationType(this.radioButtonUseWOWarehouse, MideRio.ConfigurableNameTypeEnum.configurable);
			this.radioButtonUseWOWarehouse.AutoSize = true;
			// Starts on the demand/completion warehouse option. Refresh and product group
			// selection later set it from stored flags.
			this.radioButtonUseWOWarehouse.Checked = true;
			this.radioButtonUseWOWarehouse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonUseWOWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButtonUseWOWarehouse.Location = new System.Drawing.Point(10, 26);
			this.radioButtonUseWOWarehouse.Name = "radioButtonUseWOWarehouse";
			this.radioButtonUseWOWarehouse.Size = new System.Drawing.Size(235, 18);
			this.radioButtonUseWOWarehouse.TabIndex = 0;
			this.radioButtonUseWOWarehouse.TabStop = true;
			this.radioButtonUseWOWarehouse.Text = "Use demand/completion #Warehouse#";
			this.radioButtonUseWOWarehouse.UseVisualStyleBackColor = true;
			this.radioButtonUseWOWarehouse.Value = null;
			// 
			// panelMakeLeft
			// 
			this.panelMakeLeft.BackColor = System.Drawing.SystemColors.Control;
			this.panelMakeLeft.Controls.Add(this.groupBoxMakeLocation);
			this.panelMakeLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelMakeLeft.Location = new System.Drawing.Point(0, 0);
			this.panelMakeLeft.Name = "panelMakeLeft";
			this.panelMakeLeft.Padding = new System.Windows.Forms.Padding(5);
			this.panelMakeLeft.Size = new System.Drawing.Size(357, 86);
			this.panelMakeLeft.TabIndex = 0;
			// 
			// groupBoxMakeLocation
			// 
			this.groupBoxMakeLocation.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxMakeLocation.Controls.Add(this.radioButtonUseCompletionWarehouse);
			this.groupBoxMakeLocation.Controls.Add(this.radioButtonUseDemandWarehouse);
			this.groupBoxMakeLocation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxMakeLocation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxMakeLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxMakeLocation.Location = new System.Drawing.Point(0, 0);
			this.groupBoxMakeLocation.Name = "groupBoxMakeLocation";
			this.groupBoxMakeLocation.Size = new System.Drawing.Size(325, 81);
			this.groupBoxMakeLocation.TabIndex = 0;
			this.groupBoxMakeLocation.TabStop = false;
			this.groupBoxMakeLocation.Text = "MRP Make Recommendation Location";
			// 
			// radioButtonUseCompletionWarehouse
			// 
			this.configureableNameExtender.SetConfigurationFormat(this.radioButtonUseCompletionWarehouse, "Use default {0}");
			this.configureableNameExtender.SetConfigurationModifier(this.radioButtonUseCompletionWarehouse, MideRio.ConfigurableNameFormatTypeEnum.Plural);
			this.configureableNameExtender.SetConfigurationType(this.radioButtonUseCompletionWarehouse, MideRio.ConfigurableNameTypeEnum.configurable);
			this.radioButtonUseCompletionWarehouse.AutoSize = true;
			this.radioButtonUseCompletionWarehouse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonUseCompletionWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButtonUseCompletionWarehouse.Location = new System.Drawing.Point(10, 50);
			this.radioButtonUseCompletionWarehouse.Name = "radioButtonUseCompletionWarehouse";
			this.radioButtonUseCompletionWarehouse.Size = new System.Drawing.Size(226, 18);
			this.radioButtonUseCompletionWarehouse.TabIndex = 1;
			this.radioButtonUseCompletionWarehouse.Text = "Use default #Warehouse#";
			this.radioButtonUseCompletionWarehouse.UseVisualStyleBackColor = true;
			this.radioButtonUseCompletionWarehouse.Value = null;
			// 
			// radioButtonUseDemandWarehouse
			// 
			this.configureableNameExtender.SetConfigurationFormat(this.radioButtonUseDemandWarehouse, "Use demand/completion {0}");
			this.configureableNameExtender.SetConfigurationModifier(this.radioButtonUseDemandWarehouse, MideRio.ConfigurableNameFormatTypeEnum.Plural);
			this.configureableNameExtender.SetConfigurationType(this.radioButtonUseDemandWarehouse, MideRio.ConfigurableNameTypeEnum.configurable);
			this.radioButtonUseDemandWarehouse.AutoSize = true;
			// Demand/completion is also the starting choice for the make location pair, matching
			// the resets in EndSave and DataAbandon.
			this.radioButtonUseDemandWarehouse.Checked = true;
			this.radioButtonUseDemandWarehouse.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonUseDemandWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButtonUseDemandWarehouse.Location = new System.Drawing.Point(10, 26);
			this.radioButtonUseDemandWarehouse.Name = "radioButtonUseDemandWarehouse";
			this.radioButtonUseDemandWarehouse.Size = new System.Drawing.Size(162, 18);
			this.radioButtonUseDemandWarehouse.TabIndex = 0;
			this.radioButtonUseDemandWarehouse.TabStop = true;
			this.radioButtonUseDemandWarehouse.Text = "Use demand/completion #Warehouse#";
			this.radioButtonUseDemandWarehouse.UseVisualStyleBackColor = true;
			this.radioButtonUseDemandWarehouse.Value = null;
			// 
			// panelMRPTop
			// 
			this.panelMRPTop.BackColor = System.Drawing.SystemColors.Control;
			this.panelMRPTop.Controls.Add(this.panelMRPTopRight);
			this.panelMRPTop.Controls.Add(this.panelMRPTopLeft);
			this.panelMRPTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMRPTop.Location = new System.Drawing.Point(0, 0);
			this.panelMRPTop.Name = "panelMRPTop";
			this.panelMRPTop.Size = new System.Drawing.Size(727, 78);
			this.panelMRPTop.TabIndex = 0;
			// 
			// panelMRPTopRight
			// 
			this.panelMRPTopRight.BackColor = System.Drawing.SystemColors.Control;
			this.panelMRPTopRight.Controls.Add(this.groupBoxMRPGeneralOptions);
			this.panelMRPTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMRPTopRight.Location = new System.Drawing.Point(330, 0);
			this.panelMRPTopRight.Name = "panelMRPTopRight";
			this.panelMRPTopRight.Padding = new System.Windows.Forms.Padding(5);
			this.panelMRPTopRight.Size = new System.Drawing.Size(397, 78);
			this.panelMRPTopRight.TabIndex = 1;
			// 
			// checkBoxAllowLinked
			// 
			this.checkBoxAllowLinked.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxAllowLinked.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxAllowLinked.Location = new System.Drawing.Point(12, 46);
			this.checkBoxAllowLinked.Name = "checkBoxAllowLinked";
			this.checkBoxAllowLinked.Size = new System.Drawing.Size(181, 18);
			this.checkBoxAllowLinked.TabIndex = 2;
			this.checkBoxAllowLinked.Text = "Allow linked under MRP";
			this.checkBoxAllowLinked.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxAllowLinked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkBoxAllowLinked.UseVisualStyleBackColor = true;
			//
			// numberTextBoxDemandAggregateDays
			//
			this.numberTextBoxDemandAggregateDays.BackColor = System.Drawing.SystemColors.Window;
			this.numberTextBoxDemandAggregateDays.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numberTextBoxDemandAggregateDays.ForeColor = System.Drawing.SystemColors.WindowText;
			this.numberTextBoxDemandAggregateDays.Location = new System.Drawing.Point(177, 18);
			this.numberTextBoxDemandAggregateDays.Name = "numberTextBoxDemandAggregateDays";
			this.numberTextBoxDemandAggregateDays.Size = new System.Drawing.Size(131, 21);
			this.numberTextBoxDemandAggregateDays.TabIndex = 1;
			//
			// labelDemandAggregateDays
			//
			this.labelDemandAggregateDays.AssociatedHorizontalControl = this.numberTextBoxDemandAggregateDays;
			this.labelDemandAggregateDays.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDemandAggregateDays.Location = new System.Drawing.Point(8, 22);
			this.labelDemandAggregateDays.Name = "labelDemandAggregateDays";
			this.labelDemandAggregateDays.Size = new System.Drawing.Size(125, 13);
			this.labelDemandAggregateDays.TabIndex = 0;
			this.labelDemandAggregateDays.Text = "Aggregate Demand (days)";
			this.labelDemandAggregateDays.ToolTip = "";
			// 
			// panelMRPTopLeft
			// 
			this.panelMRPTopLeft.BackColor = System.Drawing.SystemColors.Control;
			this.panelMRPTopLeft.Controls.Add(this.groupBoxWOCancelOptions);
			this.panelMRPTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelMRPTopLeft.Location = new System.Drawing.Point(0, 0);
			this.panelMRPTopLeft.Name = "panelMRPTopLeft";
			this.panelMRPTopLeft.Padding = new System.Windows.Forms.Padding(5);
			this.panelMRPTopLeft.Size = new System.Drawing.Size(357, 78);
			this.panelMRPTopLeft.TabIndex = 0;
			// 
			// checkBoxCanCancelPurchaseOrder
			// 
			this.checkBoxCanCancelPurchaseOrder.AutoSize = true;
			this.checkBoxCanCancelPurchaseOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxCanCancelPurchaseOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxCanCancelPurchaseOrder.Location = new System.Drawing.Point(10, 46);
			this.checkBoxCanCancelPurchaseOrder.Name = "checkBoxCanCancelPurchaseOrder";
			this.checkBoxCanCancelPurchaseOrder.Size = new System.Drawing.Size(182, 18);
			this.checkBoxCanCancelPurchaseOrder.TabIndex = 1;
			this.checkBoxCanCancelPurchaseOrder.Text = "MRP can cancel Purchase Orders";
			this.checkBoxCanCancelPurchaseOrder.UseVisualStyleBackColor = true;
			// 
			// checkBoxCanCancelWorksOrder
			// 
			this.checkBoxCanCancelWorksOrder.AutoSize = true;
			this.checkBoxCanCancelWorksOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxCanCancelWorksOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkBoxCanCancelWorksOrder.Location = new System.Drawing.Point(10, 20);
			this.checkBoxCanCancelWorksOrder.Name = "checkBoxCanCancelWorksOrder";
			this.checkBoxCanCancelWorksOrder.Size = new System.Drawing.Size(166, 18);
			this.checkBoxCanCancelWorksOrder.TabIndex = 0;
			this.checkBoxCanCancelWorksOrder.Text = "MRP can cancel Works Orders";
			this.checkBoxCanCancelWorksOrder.UseVisualStyleBackColor = true;
			// 
			// groupBoxMRP
			// 
			this.groupBoxMRP.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxMRP.Controls.Add(this.panelMRPBody);
			this.groupBoxMRP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxMRP.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxMRP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxMRP.Location = new System.Drawing.Point(0, 0);
			this.groupBoxMRP.Name = "groupBoxMRP";
			this.groupBoxMRP.Size = new System.Drawing.Size(733, 164);
			this.groupBoxMRP.TabIndex = 7;
			this.groupBoxMRP.TabStop = false;
			this.groupBoxMRP.Text = "MRP related information";
			// 
			// panelMRP
			// 
			this.panelMRP.BackColor = System.Drawing.SystemColors.Control;
			this.panelMRP.Controls.Add(this.groupBoxMRP);
			this.panelMRP.Location = new System.Drawing.Point(28, 12);
			this.panelMRP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMRP.Padding = new System.Windows.Forms.Padding(5);
			this.panelMRP.Name = "panelMRP";
			this.panelMRP.Size = new System.Drawing.Size(733, 184);
			this.panelMRP.TabIndex = 9;

			// 
			// groupBoxWOCancelOptions
			// 
			this.groupBoxWOCancelOptions.Controls.Add(this.checkBoxCanCancelWorksOrder);
			this.groupBoxWOCancelOptions.Controls.Add(this.checkBoxCanCancelPurchaseOrder);
			this.groupBoxWOCancelOptions.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxWOCancelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxWOCancelOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxWOCancelOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxWOCancelOptions.Location = new System.Drawing.Point(0, 0);
			this.groupBoxWOCancelOptions.Name = "groupBoxWOCancelOptions";
			this.groupBoxWOCancelOptions.Size = new System.Drawing.Size(325, 78);
			this.groupBoxWOCancelOptions.TabIndex = 2;
			this.groupBoxWOCancelOptions.TabStop = false;
			this.groupBoxWOCancelOptions.Text = "Works Order cancellation options";
			// 
			// groupBoxMRPGeneralOptions
			// 
            this.groupBoxMRPGeneralOptions.Controls.Add(this.labelDemandAggregateDays);
			this.groupBoxMRPGeneralOptions.Controls.Add(this.checkBoxAllowLinked);
			this.groupBoxMRPGeneralOptions.Controls.Add(this.numberTextBoxDemandAggregateDays);
			this.groupBoxMRPGeneralOptions.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxMRPGeneralOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxMRPGeneralOptions.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxMRPGeneralOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxMRPGeneralOptions.Location = new System.Drawing.Point(5, 0);
			this.groupBoxMRPGeneralOptions.Name = "groupBoxMRPGeneralOptions";
			this.groupBoxMRPGeneralOptions.Size = new System.Drawing.Size(387, 78);
			this.groupBoxMRPGeneralOptions.TabIndex = 3;
			this.groupBoxMRPGeneralOptions.TabStop = false;
			this.groupBoxMRPGeneralOptions.Text = "MRP general options";

            // Must run after the replenishment days box and label exist and after panelMRPBody
            // exists, because it reparents the former and adds its panel to the latter.
            ConfigureReplenishmentControls();

			// The layouts resume with false, and only selected group boxes and panels get an
			// explicit PerformLayout.
			this.panelMRPBody.ResumeLayout(false);
			this.panelMake.ResumeLayout(false);
			this.panelMakeRight.ResumeLayout(false);
			this.groupBoxMakeReplenishment.ResumeLayout(false);
			this.groupBoxMakeReplenishment.PerformLayout();
			this.panelMakeLeft.ResumeLayout(false);
			this.groupBoxMakeLocation.ResumeLayout(false);
			this.groupBoxMakeLocation.PerformLayout();
			this.panelMRPTop.ResumeLayout(false);
			this.panelMRPTopRight.ResumeLayout(false);
			this.panelMRPTopRight.PerformLayout();
			this.panelMRPTopLeft.ResumeLayout(false);
			this.panelMRPTopLeft.PerformLayout();
			this.groupBoxMRP.ResumeLayout(false);
			this.panelMRP.ResumeLayout(false);
			this.groupBoxWOCancelOptions.ResumeLayout(false);
			this.groupBoxWOCancelOptions.PerformLayout();
			this.groupBoxMRPGeneralOptions.ResumeLayout(false);
			this.groupBoxMRPGeneralOptions.PerformLayout();

			// The whole MRP area goes into the form's related information tab.
			this.stockItemDetailsForm.InsertRelatedInformationPanel(panelMRP, false);

			// Set availability
			this.stockItemDetailsForm.SetDetermineAvailability(this.checkBoxCanCancelWorksOrder, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.checkBoxCanCancelPurchaseOrder, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.checkBoxAllowLinked, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.numberTextBoxDemandAggregateDays, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.numberTextBoxReplenishmentDays, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.radioButtonUseCompletionWarehouse, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.radioButtonUseDemandWarehouse, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.radioButtonUseAllValidWarehouses, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.radioButtonUseWOWarehouse, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.mrpReplenishmentEnumComboBox, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.canReallocateAtReceiptCheckBox, true);

            // Binding must follow ConfigureReplenishmentControls because it binds the
            // replenishment combo, checkbox and value box created there. Availability is then set
            // from the freshly bound record.
            this.BindMRPControls();
            this.SetReplenishmentAvailabilityState();

			// In this product variant, the MRP group box, the reapply checkbox and the maximum
			// batch size controls are hidden. The batch panel shrinks by the checkbox height and
			// is moved out of the MRP body directly into panelMRP, where ConfigureTopPanel's strip
			// later sits above it.
			if (Application.Instance.Variant == ProductVariants.BusinessEdition)
			{
				this.groupBoxMRP.Visible = false;
				this.applyReplenishmentRulesAfterBatching.Visible = false;
				this.labelMaximumBatchSize.Visible = false;
				this.numberTextBoxMaximumBatchSize.Visible = false;
				// Nudges the minimum batch box 4 pixels right once the maximum box and its label
				// are hidden.
				this.numberTextBoxMinimumBatchSize.Left += 4;
				this.panelBatchQuantities.Height -= this.applyReplenishmentRulesAfterBatching.Height;

				// Add Batch Quantites to top group (moving from RHS under MRP box)
				this.panelMRP.Controls.Remove(this.groupBoxMRP);
				// The batch panel must be removed from the body before it is added to panelMRP,
				// since a control has a single parent.
				this.panelMRPBody.Controls.Remove(this.panelBatchQuantities);
				this.panelMRP.Controls.Add(this.panelBatchQuantities);
			}
			else
			{
                // Without multiple locations, there is only one warehouse to choose, so the
                // make-location and component-replenishment choices are hidden.
                if (!CurrentStockItem.StockLedger.Setting.UseMultipleLocations)
				{
				    this.panelMake.Visible = false;
					this.groupBoxMakeLocation.Visible = false;
					this.groupBoxMakeReplenishment.Visible = false;
				}
			}
		}
        /// <summary>
        /// The processing controls are created in ConfigureProcessingControls, after
        /// ConfigureMRPControls has already run, so they are null during the first BindMRPControls
        /// call.
        /// </summary>
        private Sage.Manufacturing.Controls.NumberTextBox numberTextBoxScrapPercentage;
        private Sage.Manufacturing.Controls.Label labelScrapPercentage;
        private Sage.Manufacturing.Controls.CheckBox checkBoxBulkIssue;
        private Sage.Manufacturing.Controls.GroupBox groupBoxProcessing;

        #region replenishment controls

        /// <summary>
        /// Builds the replenishment options group: rule combo, multiples value box, hidden
        /// reallocate checkbox and the replenishment horizon box. It also lays out positions
        /// relative to each other.
        /// </summary>
        private void ConfigureReplenishmentControls()
        {

            this.replenishmentPanel = new Sage.Manufacturing.Controls.Panel();
            this.replenishmentGroupBox = new Sage.Manufacturing.Controls.GroupBox();

            this.mrpReplenishmentEnumLabel = new Sage.Manufacturing.Controls.Label();
            this.mrpReplenishmentValueLabel = new Sage.Manufacturing.Controls.Label();
            this.mrpReplenishmentEnumComboBox = new Sage.Manufacturing.Controls.EnumComboBox();
            // The name is set right after creation, before any properties that other positions
            // depend on.
            this.mrpReplenishmentEnumComboBox.Name = "MRPReplenishmentEnumComboBox";
            this.mrpReplenishmentValueNumberTextBox = new Sage.Manufacturing.Controls.NumberTextBox();
            this.mrpReplenishmentValueNumberTextBox.Name = "MRPReplenishmentValueNumberTextBox";
            this.canReallocateAtReceiptCheckBox = new Sage.Manufacturing.Controls.CheckBox();

            #region replenishmentPanel
            this.replenishmentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.replenishmentPanel.Controls.Add(this.replenishmentGroupBox);
            this.replenishmentPanel.BackColor = System.Drawing.SystemColors.Control;
            this.replenishmentPanel.Padding = new Padding(5);

            this.replenishmentGroupBox.Text = "MRP replenishment options";
            this.replenishmentGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.replenishmentGroupBox.BackColor = System.Drawing.SystemColors.Control;
            // The group box is docked to the top with a fixed height of 86, inside a panel docked
            // to fill.
            this.replenishmentGroupBox.Size = new Size(736, 86);
            this.replenishmentGroupBox.Controls.Add(this.mrpReplenishmentEnumLabel);
            this.replenishmentGroupBox.Controls.Add(this.mrpReplenishmentEnumComboBox);
            this.replenishmentGroupBox.Controls.Add(this.mrpReplenishmentValueLabel);
            this.replenishmentGroupBox.Controls.Add(this.mrpReplenishmentValueNumberTextBox);
            this.replenishmentGroupBox.Controls.Add(this.canReallocateAtReceiptCheckBox);
            this.replenishmentGroupBox.Controls.Add(this.labelReplenishmentDays);
            this.replenishmentGroupBox.Controls.Add(this.numberTextBoxReplenishmentDays);

            this.mrpReplenishmentEnumLabel.Text = "MRP Replenishment option:";
            this.mrpReplenishmentEnumLabel.AutoSize = true;
            this.mrpReplenishmentEnumLabel.Location = new System.Drawing.Point(7, 25);
            // The combo lists values of the replenishment rules enum named here. It shows each
            // value's Description, and SelectedValue is its UnderlyingValue, which BindMRPControls
            // binds to MRPReplenishmentRulesType.
            this.mrpReplenishmentEnumComboBox.Source = "Sage.Manufacturing.BusinessObjects.MrpReplenishmentRulesType";
            // The combo sits 15 pixels right of the label's right edge and 4 pixels higher, so its
            // text lines up with the label.
            this.mrpReplenishmentEnumComboBox.Location = new System.Drawing.Point(this.mrpReplenishmentEnumLabel.Left + this.mrpReplenishmentEnumLabel.Width + 15, this.mrpReplenishmentEnumLabel.Top - 4);
            this.mrpReplenishmentEnumComboBox.DisplayMember = "Description";
            this.mrpReplenishmentEnumComboBox.DisplayMemberType = Sage.Common.Controls.DisplayMemberType.Type;
            this.mrpReplenishmentEnumComboBox.ValueMember = "UnderlyingValue";
            this.mrpReplenishmentEnumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Widens the combo by half using integer division. For example, a width of 121 becomes
            // 121 + 60 = 181.
            this.mrpReplenishmentEnumComboBox.Width += this.mrpReplenishmentEnumComboBox.Width / 2;
            // Changing the rule switches the multiples value box between available and
            // unavailable.
            this.mrpReplenishmentEnumComboBox.SelectedValueChanged += new EventHandler(this.MRPReplenishmentEnumComboBox_SelectedValueChanged);
            this.mrpReplenishmentEnumComboBox.TabIndex = 1;

            this.mrpReplenishmentValueLabel.Text = "Multiples quantity:";
            this.mrpReplenishmentValueLabel.AutoSize = true;
            // The value label is placed 17 pixels past the widened combo, so it depends on the
            // width change above.
            this.mrpReplenishmentValueLabel.Location = new System.Drawing.Point(this.mrpReplenishmentEnumComboBox.Left + this.mrpReplenishmentEnumComboBox.Width + 17, this.mrpReplenishmentEnumLabel.Top);
            // The value box uses a fixed X of 534, level with the combo.
            this.mrpReplenishmentValueNumberTextBox.Location = new System.Drawing.Point(534, this.mrpReplenishmentEnumComboBox.Top);
            this.mrpReplenishmentValueNumberTextBox.Size = new Size(131, 21);
            this.mrpReplenishmentValueNumberTextBox.TabIndex = 2;

            this.labelReplenishmentDays.AssociatedHorizontalControl = this.numberTextBoxReplenishmentDays;
            this.labelReplenishmentDays.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReplenishmentDays.Location = new System.Drawing.Point(7, 50);
            this.labelReplenishmentDays.Name = "labelReplenishmentDays";
            this.labelReplenishmentDays.AutoSize = true;
            this.labelReplenishmentDays.TabIndex = 0;
            this.labelReplenishmentDays.Text = "Replenishment Horizon (days)";
            this.labelReplenishmentDays.ToolTip = "";

            // Fiddly bit here.... the width of the Replenishment Days NumberTextBox MUST match the EnumComboBox width.
            this.numberTextBoxReplenishmentDays.BackColor = System.Drawing.SystemColors.Window;
            this.numberTextBoxReplenishmentDays.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberTextBoxReplenishmentDays.ForeColor = System.Drawing.SystemColors.WindowText;
            // The horizon box sits under the combo at the same left edge, 4 pixels above its
            // label's top.
            this.numberTextBoxReplenishmentDays.Location = new System.Drawing.Point(this.mrpReplenishmentEnumComboBox.Left, this.labelReplenishmentDays.Top - 4);
            this.numberTextBoxReplenishmentDays.Name = "numberTextBoxReplenishmentDays";
            this.numberTextBoxReplenishmentDays.Width = this.mrpReplenishmentEnumComboBox.Width;
            this.numberTextBoxReplenishmentDays.TabIndex = 3;

            this.canReallocateAtReceiptCheckBox.Text = "Can reallocate at receipt";
            // The reallocate checkbox is placed just right of the value box. It is hidden but is
            // still bound and reset like the visible controls.
            this.canReallocateAtReceiptCheckBox.Location = new Point(this.mrpReplenishmentValueNumberTextBox.Left + this.mrpReplenishmentValueNumberTextBox.Width, this.mrpReplenishmentValueLabel.Top - 2);
            this.canReallocateAtReceiptCheckBox.Checked = true;
            this.canReallocateAtReceiptCheckBox.AutoSize = true;
            this.canReallocateAtReceiptCheckBox.Visible = false;
			
            // Starts at 0 until BindMRPControls replaces it with the record's multiple value.
            this.mrpReplenishmentValueNumberTextBox.Text = "0";
            // WinForms docks controls in reverse z-order. Bringing this fill-docked panel to the
            // front makes it take the space left after the top-docked panels in the body.
            this.panelMRPBody.Controls.Add(replenishmentPanel);
            replenishmentPanel.BringToFront();
             
            #endregion
        }
        #endregion


		/// <summary>
		/// When the details form closes, every open desktop list is refreshed, passing null.
		/// </summary>
		private void stockItemDetailsForm_Disposed(object sender, EventArgs e)
		{
			DesktopRefresh.RefreshAllLists(null);
		}

        /// <summary>
        /// After a successful save, the manufacturing record is written from the controls. If the
        /// form is still open, every manufacturing control is reset to blank defaults and rebound,
        /// and the tab is hidden as for a new item. A failed save changes nothing.
        /// </summary>
        private void stockItemDetailsForm_EndSave(bool success)
        {
            if (success)
            {
                // This must run before the resets below, because it reads the radio buttons, text
                // boxes and cost heading to fill the record.
                this.UpdateMseStockItem();

                // If the form has been disposed, then this is a 'Save & Exit' so we don't need to 
                // reinitialise the controls.
                if (!stockItemDetailsForm.IsDisposed)
                {
                    // Hide additional tab if product group is null
                    stockItemDetailsForm.ShowHideRelatedInformationTabPage(false);

                    // Replenishment details
                    this.canReallocateAtReceiptCheckBox.Checked = true;
                    // These defaults match the ones DataRefresh uses for a new record and
                    // DataAbandon uses: no replenishment rule, zero quantities and days,
                    // cancellation allowed, linking off.
                    this.mrpReplenishmentEnumComboBox.SelectedValue = Manufacturing.BusinessObjects.MrpReplenishmentRulesType.None;
                    this.mrpReplenishmentValueNumberTextBox.Text = "0";
                    this.checkBoxCanCancelWorksOrder.Checked = true;
                    this.checkBoxCanCancelPurchaseOrder.Checked = true;
                    this.numberTextBoxDemandAggregateDays.Text = "0";
                    this.numberTextBoxReplenishmentDays.Text = "0";
                    this.checkBoxAllowLinked.Checked = false;
                    this.numberTextBoxMaximumBatchSize.Text = "0";
                    this.numberTextBoxMinimumBatchSize.Text = "0";
                    this.radioButtonUseDemandWarehouse.Checked = true;
                    this.radioButtonUseWOWarehouse.Checked = true;
                    // Rebinding after the defaults attaches the controls to whatever
                    // CurrentMseStockItem now resolves for the form's current item.
                    this.BindMRPControls();
                    this.BindBatchQuantityControls();

                    ((Sage.ObjectStore.Controls.MaskedTextBox) this.numberTextBoxScrapPercentage).Text = "0";
                    this.numberTextBoxScrapPercentage.DataBindings.Clear();
                    this.numberTextBoxScrapPercentage.DataBindings.Add("Text", this.CurrentMseStockItem, "ScrapPercent");

                    this.checkBoxBulkIssue.Checked = false;
                    this.checkBoxBulkIssue.DataBindings.Clear();
                    this.checkBoxBulkIssue.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem, "BulkIssue"));

					this.SetReplenishmentAvailabilityState();
                }
            }
        }

        /// <summary>
        /// Runs when the form loads an item, only if the event and its source are set. The bindings
        /// are cleared first. A record with stored manufacturing data is rebound and read back. A
        /// new record gets blank defaults and then its product group's settings. Availability, tab
        /// visibility and BOM-type state are then recomputed.
        /// </summary>
        private void stockItemDetailsForm_DataRefresh(Sage.Common.UI.DataRefreshEventArgs e)
        {
            if (null != e && null != e.Source)
            {
                // The contacts coordinator created in ConfigureStockItemContactsControls is
                // pointed at the newly loaded item.
                _contactDetailsCoordinator.StockItem = CurrentStockItem;

                this.mrpReplenishmentEnumComboBox.DataBindings.Clear();
                this.canReallocateAtReceiptCheckBox.DataBindings.Clear();
                this.mrpReplenishmentValueNumberTextBox.DataBindings.Clear();
                this.checkBoxCanCancelWorksOrder.DataBindings.Clear();
                this.checkBoxCanCancelPurchaseOrder.DataBindings.Clear();
                this.checkBoxAllowLinked.DataBindings.Clear();
                this.numberTextBoxDemandAggregateDays.DataBindings.Clear();
                this.numberTextBoxReplenishmentDays.DataBindings.Clear();

                // Costing is bound in both branches. A new record's heading is then replaced by
                // the group's below.
                this.BindCostingControls();

                // IsNew means CurrentMseStockItem found no stored manufacturing record for this
                // code and created one.
                if (!CurrentMseStockItem.IsNew)
                {
                    this.BindMRPControls();
                    this.BindBatchQuantityControls();

                    // Warehouse
                    this.radioButtonUseDemandWarehouse.Checked = CurrentMseStockItem.UseDemandWarehouse;
                    this.radioButtonUseCompletionWarehouse.Checked = !CurrentMseStockItem.UseDemandWarehouse;

                    this.radioButtonUseWOWarehouse.Checked = CurrentMseStockItem.UseWOCompletionWarehouse;
                    this.radioButtonUseAllValidWarehouses.Checked = !CurrentMseStockItem.UseWOCompletionWarehouse;

                    // The default warehouse lookup is refreshed only for stored records. The
                    // new-record branch relies on the BOM-type call at the end instead.
                    PopulateDefaultWarehouseLookup();

                    // Records whether the item was Phantom when loaded.
                    _phantomPriorToEdit = (CurrentStockItem.BOMItemType == BOMItemTypeEnum.Phantom);

                }
                else
                {
                    // Replenishment details
                    this.canReallocateAtReceiptCheckBox.Checked = true;
                    this.mrpReplenishmentEnumComboBox.SelectedValue = Manufacturing.BusinessObjects.MrpReplenishmentRulesType.None;
                    this.mrpReplenishmentValueNumberTextBox.Text = "0";
                    this.checkBoxCanCancelWorksOrder.Checked = true;
                    this.checkBoxCanCancelPurchaseOrder.Checked = true;
                    this.numberTextBoxDemandAggregateDays.Text = "0";
                    this.numberTextBoxReplenishmentDays.Text = "0";
                    this.checkBoxAllowLinked.Checked = false;
                    this.numberTextBoxMaximumBatchSize.Text = "0";
                    this.numberTextBoxMinimumBatchSize.Text = "0";
                    ((Sage.ObjectStore.Controls.MaskedTextBox) this.numberTextBoxScrapPercentage).Text = "0";

                    this.checkBoxBulkIssue.Checked = false;
                    this.radioButtonUseDemandWarehouse.Checked = true;
                    this.radioButtonUseCompletionWarehouse.Checked = true;
                    this.BindMRPControls();
                    this.BindBatchQuantityControls();

                    // Select related items from Product Group
                    MseProductGroup mpg =
                        Sage.Manufacturing.BusinessObjects.Stock.Factories.MseProductGroupFactory.FetchForReference(
                            ThisStockItem().ProductGroupDbKey);
                    // ThisStockItem re-reads the accounts item by the cached record's StockCode,
                    // which CurrentMseStockItem has just synced to the form's code. The group is
                    // then fetched by that item's product group key.
                    this.radioButtonUseDemandWarehouse.Checked = mpg.UseDemandWarehouse;
                    this.radioButtonUseCompletionWarehouse.Checked = !mpg.UseDemandWarehouse;

                    this.radioButtonUseWOWarehouse.Checked = mpg.UseWOComponentWarehouse;
                    this.radioButtonUseAllValidWarehouses.Checked = !mpg.UseWOComponentWarehouse;

                    // Costing: Cost Heading
                    this.lookupCostHeading.CostHeading = mpg.CostHeading;

                }

                //ensure that replenishment controls are enabled/disabled correctly
                this.SetReplenishmentAvailabilityState();
                // The same rule as in ConfigureStockItemControls: a new item with no product group
                // keeps the manufacturing tab hidden.
                if ((CurrentStockItem.IsNew) && (CurrentStockItem.ProductGroup.IsNew))
                {
                    stockItemDetailsForm.ShowHideRelatedInformationTabPage(false);
                }
                else
                {
                    stockItemDetailsForm.ShowHideRelatedInformationTabPage(true);
                }
                // The handler ignores both arguments, so nulls are passed. It reruns default
                // warehouse setup and the Phantom-dependent batch and replenishment wording for
                // the loaded item.
                this.stockItemDetailsForm_BOMItemTypeChanged(null, null);
            }
        }

        /// <summary>
        /// Discards edits. The cache is dropped so CurrentMseStockItem reloads for the form's item,
        /// every manufacturing control is reset to blank defaults and rebound, and if the accounts
        /// item has a stored key, its product group's warehouse and cost heading settings are
        /// applied. The cache is then dropped again and the tab hidden.
        /// </summary>
        private void stockItemDetailsForm_DataAbandon(Sage.Common.UI.DataAbandonEventArgs e)
        {
            // Ensure control are initialised with blank item in case of new item abandon

            // Release MSE stock item reference
            this.ResetMseStockItem();
 
            // Replenishment details
            this.canReallocateAtReceiptCheckBox.Checked = true;
            this.mrpReplenishmentEnumComboBox.SelectedValue = Manufacturing.BusinessObjects.MrpReplenishmentRulesType.None;
            this.mrpReplenishmentValueNumberTextBox.Text = "0";
            this.checkBoxCanCancelWorksOrder.Checked = true;
            this.checkBoxCanCancelPurchaseOrder.Checked = true;
            this.numberTextBoxDemandAggregateDays.Text = "0";
            this.numberTextBoxReplenishmentDays.Text = "0";
            this.checkBoxAllowLinked.Checked = false;
            this.numberTextBoxMaximumBatchSize.Text = "0";
            this.numberTextBoxMinimumBatchSize.Text = "0";

            ((Sage.ObjectStore.Controls.MaskedTextBox) this.numberTextBoxScrapPercentage).Text = "0";
            this.checkBoxBulkIssue.Checked = false;
            this.radioButtonUseDemandWarehouse.Checked = true;
            this.radioButtonUseCompletionWarehouse.Checked = true;

            // These rebinds go through CurrentMseStockItem, which refills the cache cleared above.
            // ThisStockItem below depends on that cached StockCode.
            this.BindMRPControls();
            this.BindBatchQuantityControls();
            this.BindCostingControls();

            // A blank item from ThisStockItem has a null key, so group defaults are applied only
            // for an item stored in accounts.
            if (ThisStockItem().PrimaryKey.GetDbKey() != Sage.Common.Data.DbKey.Null)
            {
                MseProductGroupCollection mpgc = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseProductGroupCollectionFactory.Factory.CreateNew();
                // The group is taken from the collection indexer using the accounts item's product
                // group key.
                MseProductGroup mpg = mpgc[ThisStockItem().ProductGroup.PrimaryKey.GetDbKey()];

                // Warehouse
                this.radioButtonUseDemandWarehouse.Checked = mpg.UseDemandWarehouse;
                this.radioButtonUseCompletionWarehouse.Checked = !mpg.UseDemandWarehouse;

                this.radioButtonUseWOWarehouse.Checked = mpg.UseWOComponentWarehouse;
                this.radioButtonUseAllValidWarehouses.Checked = !mpg.UseWOComponentWarehouse;

                // Costing: Cost Heading
                this.lookupCostHeading.CostHeading = mpg.CostHeading;
            }

            // Release MSE stock item reference
            this.ResetMseStockItem();

            // Hide additional tab
            stockItemDetailsForm.ShowHideRelatedInformationTabPage(false);
        }

		/// <summary>
		/// Enables the multiples value box only for the MinMax rule. For MinMax, a view-only item
		/// whose BOM type is not Component gets Inactive, and every other case gets Available. For
		/// any other rule, the box is Unavailable. For example, a view-only Assembly on MinMax
		/// shows Inactive.
		/// </summary>
		private void MRPReplenishmentEnumComboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			if (mrpReplenishmentEnumComboBox.SelectedValue.Equals(Sage.Manufacturing.BusinessObjects.MrpReplenishmentRulesType.MinMax))
			{
				if ((stockItemDetailsForm.StockItem.BOMItemType != BOMItemTypeEnum.Component) && _isViewOnly)
				{
                    ((IAvailability)this.mrpReplenishmentValueNumberTextBox).SetState(AvailabilityState.Inactive);
				}
				else
				{
                    ((IAvailability)this.mrpReplenishmentValueNumberTextBox).SetState(AvailabilityState.Available);
				}
			}
			else
			{
                ((IAvailability)this.mrpReplenishmentValueNumberTextBox).SetState(AvailabilityState.Unavailable);
			}
		}
		#endregion

		/// <summary>
		/// Opens the contacts form. A new item must be saved first: the user is asked, No stops
		/// here, and Yes saves and continues only if Save reports success. After the contacts form,
		/// the controls are rebound, because the save or contact changes may have replaced the
		/// record.
		/// </summary>
		private void ContactsButton_Click(object sender, EventArgs e)
		{
			bool saved = true;

			if (stockItemDetailsForm.StockItem.IsNew)
			{
				DialogResult dialogResult = ExceptionManager.DisplayStandardExceptionManagerBoxYesNoGetResults(new Sage.Manufacturing.BusinessObjects.Exceptions.StockItemMustBeSavedException());

				if (DialogResult.No == dialogResult)
				{
					saved = false;
				}
				else
				{
					saved = stockItemDetailsForm.Save();
				}
			}
			if (saved)
			{
				// The coordinator is usually created during configuration. This creates it lazily
				// if it is missing.
				if (null == _contactDetailsCoordinator)
				{
					_contactDetailsCoordinator = new ContactDetailsCoordinator();
				}
				_contactDetailsCoordinator.StockItem = stockItemDetailsForm.StockItem;
				// The contacts form opens read-only when the details form is a view-only form.
				_contactDetailsCoordinator.LoadContactsForm(_isViewOnly);
				PopulateAndBindControls();
				stockItemDetailsForm.ShowHideRelatedInformationTabPage(true);
			}
		}

		/// <summary>
		/// Creates the contacts coordinator once, points it at the current item and takes the
		/// contacts button it exposes. The click handler is always attached, but the button is
		/// placed on the Details tab only outside the business edition variant.
		/// </summary>
		public void ConfigureStockItemContactsControls()
        {
            if (null == _contactDetailsCoordinator)
            {
                _contactDetailsCoordinator = new ContactDetailsCoordinator();
            }
            _contactDetailsCoordinator.StockItem = CurrentStockItem;
            // The button is read from the ContactDetailsCoordinator type, not from the instance.
            contactsButton = ContactDetailsCoordinator.ContactsButton;

            // Add event handler so process the button
            this.contactsButton.Click += new EventHandler(ContactsButton_Click);

			if (Application.Instance.Variant != ProductVariants.BusinessEdition)
			{
                // Insert the button onto the Details tab
                this.stockItemDetailsForm.InsertContactsButton(this.contactsButton);
			}
            
        }

		/// <summary>
		/// Adds a Built/Bought option to the form's BOM type radio buttons, plus a combo box to
		/// choose whether such items default to built or bought. The combo is added to the details
		/// tab page, so its position is converted from the radio panel's coordinates by adding the
		/// offsets of the panel and four levels of its parents.
		/// </summary>
		public void ConfigureBOMTypeControl()
		{
            this.bomBuiltBoughtRadioButton = new Sage.Manufacturing.Controls.RadioButton();
            this.bomBuiltBoughtRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bomBuiltBoughtRadioButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.bomBuiltBoughtRadioButton.Location = new System.Drawing.Point(5, 65);
			this.bomBuiltBoughtRadioButton.Name = "BOMBuiltBoughtRadioButton";
			this.bomBuiltBoughtRadioButton.Size = new System.Drawing.Size(89, 23);
			this.bomBuiltBoughtRadioButton.TabIndex = 4;
			this.bomBuiltBoughtRadioButton.Text = "Built/Bought";
			// The option's Value is BuiltBought, so it sits among the form's BOM type choices.
			this.bomBuiltBoughtRadioButton.Value = BOMItemTypeEnum.BuiltBought;
			this.bomBuiltBoughtRadioButton.Click += new EventHandler(BOMBuiltBoughtRadioButton_Click);
			// Both CheckedChanged and EnabledChanged run the same handler, so the combo follows
			// the option whenever either state changes.
			this.bomBuiltBoughtRadioButton.CheckedChanged += new EventHandler(bomBuiltBoughtRadioButton_EnabledCheckedChanged);
			this.bomBuiltBoughtRadioButton.EnabledChanged += new EventHandler(bomBuiltBoughtRadioButton_EnabledCheckedChanged);

            // The form inserts the option into its own BOM type radio group.
            this.stockItemDetailsForm.InsertBOMTypeControl(bomBuiltBoughtRadioButton);

			builtBoughtComboBox = new Sage.Manufacturing.Controls.ComboBox();
        	
			builtBoughtComboBox.Name = "BuiltBoughtComboBox";
        	builtBoughtComboBox.Location = new Point(bomBuiltBoughtRadioButton.Left, bomBuiltBoughtRadioButton.Top + 25); // this will not be the location after we tack it onto its place in the form.
			builtBoughtComboBox.Size = new Size(89, 23);
			builtBoughtComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

			// Changing the combo writes the chosen default straight into the manufacturing record.
			builtBoughtComboBox.SelectedIndexChanged += _BuiltBoughtComboBox_SelectedIndexChanged;

			// FindControl() is a bit ugly (relies on controls always being labelled consistently);
			// however, at this point there is no better way to do this, as the form is already being
			// interlaced with actual Accounts controls and Manufacturing coordinator controls.
			// There's no chance to hook into a "actual-controls-have-been-inserted" event, or anything similarly nice.
			Sage.MMS.Controls.RadioButtonPanel radioButtonPanel = (Sage.MMS.Controls.RadioButtonPanel)
				this.FindControl(this.stockItemDetailsForm.Controls, "bomDetailsRadioButtonPanel");
			
            // Both lookups depend on these exact names existing somewhere in the form's control
            // tree. FindControl returns null when a name is not found.
            Sage.MMS.Controls.MMSTabPage detailsTab = (Sage.MMS.Controls.MMSTabPage)
				this.FindControl(this.stockItemDetailsForm.Controls, "detailsTabPage");
        	
			// The combo is parented to the details tab rather than the radio panel, so its
			// location must be in the tab's coordinates.
			detailsTab.Controls.Add(builtBoughtComboBox);
			// Starts from the combo's spot under the option and adds 10 right and 30 down. For
			// example, the option at (5, 65) puts the combo at (5, 90), so this point is (15, 120)
			// before the parent offsets are added.
			Point accountsSpaceAdjusted = new Point(builtBoughtComboBox.Location.X + 10, builtBoughtComboBox.Location.Y + 30);

			// Magic number alert!  The following code does the same thing as a Point.Offset
			// but keps doing so on the subordinate controls' parent controls.
			accountsSpaceAdjusted.Offset(radioButtonPanel.Left, radioButtonPanel.Top);
			// Each Offset adds one more ancestor's Left and Top. This assumes the radio panel is
			// nested at least four containers deep.
			accountsSpaceAdjusted.Offset(radioButtonPanel.Parent.Left, radioButtonPanel.Parent.Top);
			accountsSpaceAdjusted.Offset(radioButtonPanel.Parent.Parent.Left, radioButtonPanel.Parent.Parent.Top);
			accountsSpaceAdjusted.Offset(radioButtonPanel.Parent.Parent.Parent.Left, radioButtonPanel.Parent.Parent.Parent.Top);
			accountsSpaceAdjusted.Offset(radioButtonPanel.Parent.Parent.Parent.Parent.Left, radioButtonPanel.Parent.Parent.Parent.Parent.Top);
			builtBoughtComboBox.Location = accountsSpaceAdjusted;

        	// The combo is anchored top-right, so it follows the tab's right edge when the form is
        	// resized.
        	builtBoughtComboBox.Anchor = AnchorStyles.Right | AnchorStyles.Top;

        	// Make sure this combobox is always on top of anything below it---these includes parent controls.
			builtBoughtComboBox.BringToFront();

			// If the loaded item is already BuiltBought, the new option is selected to match.
			if ((null != this.stockItemDetailsForm.StockItem) &&
				this.stockItemDetailsForm.StockItem.BOMItemType == BOMItemTypeEnum.BuiltBought)
			{
				bomBuiltBoughtRadioButton.Select();
			}
		}

		/// <summary>
		/// Acts only when the item's type is not yet BuiltBought. If its sales order fulfilment
		/// method is anything other than from stock, the user is told it has been reset. The
		/// binding for the stock item is then suspended and resumed, so the form's bound controls
		/// resynchronise before the form refreshes for the type change.
		/// </summary>
		private void BOMBuiltBoughtRadioButton_Click(object sender, EventArgs e)
		{
			if (this.stockItemDetailsForm.StockItem.BOMItemType != BOMItemTypeEnum.BuiltBought)
			{
				if (CurrentStockItem.SOPOrderFulfilmentMethod != SOPOrderFulfilmentMethodEnum.EnumFulfilmentFromStock)
				{
					ExceptionManager.DisplayStandardExceptionMessageBox(new Sage.Manufacturing.BusinessObjects.Exceptions.StockItemFulfilmentMethodHasBeenResetException());
				}

				this.stockItemDetailsForm.BindingContext[CurrentStockItem].SuspendBinding();
				this.stockItemDetailsForm.BindingContext[CurrentStockItem].ResumeBinding();
				this.stockItemDetailsForm.RefreshForBOMTypeChange();
			}
		}

		/// <summary>
		/// Index 0 carries true (built) and index 1 carries false (bought). The selected item's
		/// BoundValue is copied to the record.
		/// </summary>
		private void _BuiltBoughtComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CurrentMseStockItem.BuiltBoughtDefaultMake = ((BuiltBoughtDefault)this.builtBoughtComboBox.SelectedItem).BoundValue;
		}

		/// <summary>
		/// The combo is enabled only while the option is both enabled and checked. Unchecking
		/// empties it. Checking fills it once and selects from the record. Setting SelectedIndex
		/// fires the index-changed handler, which writes the same value back.
		/// </summary>
		private void bomBuiltBoughtRadioButton_EnabledCheckedChanged(object sender, EventArgs e)
		{
			this.builtBoughtComboBox.Enabled = this.bomBuiltBoughtRadioButton.Enabled
				& this.bomBuiltBoughtRadioButton.Checked;
			
			if (!this.bomBuiltBoughtRadioButton.Checked)
			{
				this.builtBoughtComboBox.Enabled = false;
				this.builtBoughtComboBox.Items.Clear();
				return;
			}

			// Items already present mean the combo was filled while checked, so the user's current
			// choice is kept.
			if (this.builtBoughtComboBox.Items.Count > 0)
				return;

			this.builtBoughtComboBox.DisplayMember = "Caption";
			this.builtBoughtComboBox.ValueMember = "BoundValue";
			this.builtBoughtComboBox.Items.Clear();
			this.builtBoughtComboBox.Items.Add(new BuiltBoughtDefault("Default Built", true));
			this.builtBoughtComboBox.Items.Add(new BuiltBoughtDefault("Default Bought", false));

			// A true BuiltBoughtDefaultMake selects "Default Built" (index 0), and false selects
			// "Default Bought".
			if (this.CurrentMseStockItem.BuiltBoughtDefaultMake)
			{
				this.builtBoughtComboBox.SelectedIndex = 0;
			}
			else
			{
				this.builtBoughtComboBox.SelectedIndex = 1;
			}
		}

		/// <summary>
		/// Builds the batch quantity panel with minimum and maximum order quantities and the
		/// reapply checkbox, inserts it into the tab and binds it. Because it binds at the end,
		/// PrepareQuantityField must already have run for serial items.
		/// </summary>
		public void ConfigureBatchQuantityControls()
		{
			this.panelBatchQuantities = new Manufacturing.Controls.Panel();
			this.groupBoxBatchQuantities = new Manufacturing.Controls.GroupBox();
			this.panelInnerBatchQuantities = new Manufacturing.Controls.Panel();
			this.labelMaximumBatchSize = new Manufacturing.Controls.Label();
			this.labelMinimumBatchSize = new Manufacturing.Controls.Label();
			this.numberTextBoxMaximumBatchSize = new Manufacturing.Controls.NumberTextBox();
			this.numberTextBoxMinimumBatchSize = new Manufacturing.Controls.NumberTextBox();
			this.numberTextBoxMinimumBatchSize.Enabled = true;
			this.panelBatchQuantities.SuspendLayout();
			this.groupBoxBatchQuantities.SuspendLayout();
			this.panelInnerBatchQuantities.SuspendLayout();
			// 
			// panelBatchQuantities
			// 
			this.panelBatchQuantities.Controls.Add(this.groupBoxBatchQuantities);
			this.panelBatchQuantities.BackColor = System.Drawing.SystemColors.Control;
			this.panelBatchQuantities.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBatchQuantities.Padding = new System.Windows.Forms.Padding(5);
			this.panelBatchQuantities.Location = new System.Drawing.Point(0, 0);
			this.panelBatchQuantities.Name = "panelBatchQuantities";
			this.panelBatchQuantities.Size = new System.Drawing.Size(263, 90);
			this.panelBatchQuantities.TabIndex = 2;
			// 
			// groupBoxBatchQuantities
			// 
			this.groupBoxBatchQuantities.Controls.Add(this.panelInnerBatchQuantities);
			this.groupBoxBatchQuantities.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxBatchQuantities.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxBatchQuantities.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBoxBatchQuantities.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxBatchQuantities.Location = new System.Drawing.Point(0, 0);
			this.groupBoxBatchQuantities.Name = "groupBoxBatchQuantities";
			this.groupBoxBatchQuantities.Size = new System.Drawing.Size(263, 100);
			this.groupBoxBatchQuantities.TabIndex = 1;
			this.groupBoxBatchQuantities.TabStop = false;
			this.groupBoxBatchQuantities.Text = "Order batch quantities";
			// 
			// panelInnerBatchQuantities
			// 
			this.panelInnerBatchQuantities.Controls.Add(this.numberTextBoxMinimumBatchSize);
			this.panelInnerBatchQuantities.Controls.Add(this.numberTextBoxMaximumBatchSize);
			this.panelInnerBatchQuantities.Controls.Add(this.labelMinimumBatchSize);
			this.panelInnerBatchQuantities.Controls.Add(this.labelMaximumBatchSize);
			// This is the checkbox instance created at field declaration; this method does not
			// create it again.
			this.panelInnerBatchQuantities.Controls.Add(this.applyReplenishmentRulesAfterBatching);
			this.panelInnerBatchQuantities.BackColor = System.Drawing.SystemColors.Control;
			this.panelInnerBatchQuantities.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelInnerBatchQuantities.Location = new System.Drawing.Point(3, 17);
			this.panelInnerBatchQuantities.Name = "panelInnerBatchQuantities";
			this.panelInnerBatchQuantities.Size = new System.Drawing.Size(257, 100);
			this.panelInnerBatchQuantities.TabIndex = 1;
			//
			// labelMaximumBatchSize
			//
			this.labelMaximumBatchSize.AssociatedHorizontalControl = this.numberTextBoxMaximumBatchSize;
			this.labelMaximumBatchSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMaximumBatchSize.Location = new System.Drawing.Point(355, 11);
			this.labelMaximumBatchSize.Name = "labelMaximumBatchSize";
			this.labelMaximumBatchSize.Size = new System.Drawing.Size(106, 13);
			this.labelMaximumBatchSize.TabIndex = 3;
			this.labelMaximumBatchSize.Text = "Maximum batch size:";
			this.labelMaximumBatchSize.ToolTip = "";
			//
			// labelMinimumBatchSize
			//
			this.labelMinimumBatchSize.AssociatedHorizontalControl = this.numberTextBoxMinimumBatchSize;
			this.labelMinimumBatchSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelMinimumBatchSize.Location = new System.Drawing.Point(6, 11);
			this.labelMinimumBatchSize.Name = "labelMinimumBatchSize";
			this.labelMinimumBatchSize.Size = new System.Drawing.Size(102, 13);
			this.labelMinimumBatchSize.TabIndex = 2;
			this.labelMinimumBatchSize.Text = "Minimum order quantity:";
			this.labelMinimumBatchSize.ToolTip = "";
			//
			// numberTextBoxMaximumBatchSize
			//
			this.numberTextBoxMaximumBatchSize.BackColor = System.Drawing.SystemColors.Window;
			this.numberTextBoxMaximumBatchSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numberTextBoxMaximumBatchSize.ForeColor = System.Drawing.SystemColors.WindowText;
			this.numberTextBoxMaximumBatchSize.Location = new System.Drawing.Point(531, 7);
			this.numberTextBoxMaximumBatchSize.Name = "numberTextBoxMaximumBatchSize";
			this.numberTextBoxMaximumBatchSize.Size = new System.Drawing.Size(131, 21);
			this.numberTextBoxMaximumBatchSize.TabIndex = 3;
			// The handler runs on LostFocus despite its name. It rounds the typed maximum when the
			// user leaves the box.
			this.numberTextBoxMaximumBatchSize.LostFocus += new System.EventHandler(this.numberTextBoxMaximumBatchSize_TextChanged);
			//
			// numberTextBoxMinimumBatchSize
			//
			this.numberTextBoxMinimumBatchSize.LostFocus += new System.EventHandler(this.numberTextBoxMinimumBatchSize_TextChanged);
			this.numberTextBoxMinimumBatchSize.BackColor = System.Drawing.SystemColors.Window;
			this.numberTextBoxMinimumBatchSize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numberTextBoxMinimumBatchSize.ForeColor = System.Drawing.SystemColors.WindowText;
			this.numberTextBoxMinimumBatchSize.Location = new System.Drawing.Point(157, 7);
			this.numberTextBoxMinimumBatchSize.Name = "numberTextBoxMinimumBatchSize";
			this.numberTextBoxMinimumBatchSize.Size = new System.Drawing.Size(181, 21);
			this.numberTextBoxMinimumBatchSize.TabIndex = 3;
			//
			// applyReplenishmentRulesAfterBatching
			//
			this.applyReplenishmentRulesAfterBatching.AutoSize = true;
			this.applyReplenishmentRulesAfterBatching.Cursor = System.Windows.Forms.Cursors.Default;
			this.applyReplenishmentRulesAfterBatching.Location = new System.Drawing.Point(9, 38);
			this.applyReplenishmentRulesAfterBatching.Name = "applyReplenishmentRulesAfterBatching";
			this.applyReplenishmentRulesAfterBatching.Size = new System.Drawing.Size(212, 27);
			this.applyReplenishmentRulesAfterBatching.TabIndex = 15;
			this.applyReplenishmentRulesAfterBatching.Text = "Reapply Reorder Rule On Recommendation";
			this.applyReplenishmentRulesAfterBatching.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.applyReplenishmentRulesAfterBatching.UseVisualStyleBackColor = true;

			this.panelBatchQuantities.ResumeLayout(false);
			this.groupBoxBatchQuantities.ResumeLayout(false);
			this.panelInnerBatchQuantities.ResumeLayout(false);
			this.panelInnerBatchQuantities.PerformLayout();

			// Add to details tab
			this.stockItemDetailsForm.InsertRelatedInformationPanel(panelBatchQuantities, false);

			this.stockItemDetailsForm.SetDetermineAvailability(this.numberTextBoxMinimumBatchSize, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.numberTextBoxMaximumBatchSize, true);
			this.stockItemDetailsForm.SetDetermineAvailability(this.applyReplenishmentRulesAfterBatching, true);

			// The binding also applies the quantity mask, which reads
			// stockItemDetailsForm.StockItem, so the form must be set first.
			this.BindBatchQuantityControls();
		}

		/// <summary>
		/// Clears and re-adds every MRP binding against CurrentMseStockItem, skipping them if it is
		/// null. The scrap and bulk controls are rebound only once they exist; on the first call,
		/// from ConfigureMRPControls, they have not been created yet.
		/// </summary>
		private void BindMRPControls()
		{
			this.mrpReplenishmentEnumComboBox.DataBindings.Clear();
			this.canReallocateAtReceiptCheckBox.DataBindings.Clear();
			this.mrpReplenishmentValueNumberTextBox.DataBindings.Clear();
			this.checkBoxCanCancelWorksOrder.DataBindings.Clear();
			this.checkBoxCanCancelPurchaseOrder.DataBindings.Clear();
			this.checkBoxAllowLinked.DataBindings.Clear();
			this.numberTextBoxDemandAggregateDays.DataBindings.Clear();
			this.numberTextBoxReplenishmentDays.DataBindings.Clear();

			if (null != CurrentMseStockItem)
			{
				this.mrpReplenishmentEnumComboBox.DataBindings.Add(new Binding("SelectedValue", this.CurrentMseStockItem,
					"MRPReplenishmentRulesType"));
				this.canReallocateAtReceiptCheckBox.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem,
					"CanAmendPOReceiptAllocation"));
				this.mrpReplenishmentValueNumberTextBox.DataBindings.Add(new Binding("Text", this.CurrentMseStockItem,
					"MRPReplenishmentMultipleValue"));
				this.checkBoxCanCancelWorksOrder.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem,
					"CanCancelWorksOrders"));
				this.checkBoxCanCancelPurchaseOrder.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem,
					"CanCancelPurchaseOrders"));
				this.checkBoxAllowLinked.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem, "Linked"));
				this.numberTextBoxDemandAggregateDays.DataBindings.Add(new Binding("Text", this.CurrentMseStockItem, "AggregateDays"));
				this.numberTextBoxReplenishmentDays.DataBindings.Add(new Binding("Text", this.CurrentMseStockItem, "ReplenishmentHorizonDays"));
			}

			if (null != this.numberTextBoxScrapPercentage)
			{
				this.numberTextBoxScrapPercentage.DataBindings.Clear();
				this.numberTextBoxScrapPercentage.DataBindings.Add(new Binding("Text", this.CurrentMseStockItem, "ScrapPercent"));
			}

			if (null != this.checkBoxBulkIssue)
			{
				this.checkBoxBulkIssue.DataBindings.Clear();
				this.checkBoxBulkIssue.DataBindings.Add(new Binding("Checked", this.CurrentMseStockItem, "BulkIssue"));
			}
		}

		/// <summary>
		/// Clears first so repeated calls from refresh and abandon keep a single CostHeading
		/// binding.
		/// </summary>
		private void BindCostingControls()
		{
			this.lookupCostHeading.DataBindings.Clear();
			this.lookupCostHeading.DataBindings.Add(new Binding("CostHeading", this.CurrentMseStockItem, "CostHeading"));
		}

		/// <summary>
		/// Derives serial-quantity versions of the record's minimum and maximum batch fields.
		/// BindBatchQuantityControls uses them to mask serial-traced items to whole numbers. The
		/// object's dirty flag is cleared afterwards.
		/// </summary>
		private void PrepareQuantityField()
		{
			Fields mseStockItemFields = this.CurrentMseStockItem.Fields;

			this.minIntegerQuantityField = Sage.MMS.FieldFormatUtilities.GetSerialQuantityField(mseStockItemFields["WorksOrderBatchMinQty"]);
			this.maxIntegerQuantityField = Sage.MMS.FieldFormatUtilities.GetSerialQuantityField(mseStockItemFields["WorksOrderBatchMaxQty"]);

			this.IsDirty = false;
		}

		/// <summary>
		/// Rebinds the minimum and maximum batch sizes and the reapply flag to the current record.
		/// It then picks the quantity mask: the whole-number fields for serial-traced items, or the
		/// record's own fields, with the item's decimal places, for everything else.
		/// </summary>
		private void BindBatchQuantityControls()
		{
			// rebind all controls to clear stored quantity fields
			this.numberTextBoxMaximumBatchSize.DataBindings.Clear();
			this.numberTextBoxMinimumBatchSize.DataBindings.Clear();
			this.applyReplenishmentRulesAfterBatching.DataBindings.Clear();

			this.numberTextBoxMaximumBatchSize.DataBindings.Add(new Binding("Text", CurrentMseStockItem, "WorksOrderBatchMaxQty"));
			this.numberTextBoxMinimumBatchSize.DataBindings.Add(new Binding("Text", CurrentMseStockItem, "WorksOrderBatchMinQty"));
			this.applyReplenishmentRulesAfterBatching.DataBindings.Add(new Binding("checked", CurrentMseStockItem, "ApplyReorderLevelAfterMaximum"));

			// Traceability is read from the form's accounts item each time, so a change to serial
			// tracing takes effect on the next rebind.
			if (this.stockItemDetailsForm.StockItem.TraceableType == TraceableTypeEnum.Serial)
			{
				// set the mask accordingly (force to 0dp)
				this.numberTextBoxMinimumBatchSize.SetField(minIntegerQuantityField);
				this.numberTextBoxMaximumBatchSize.SetField(maxIntegerQuantityField);
			}
			else
			{
				// set the mask accordingly (use dps of item)
				this.numberTextBoxMinimumBatchSize.SetField(this.CurrentMseStockItem.Fields["WorksOrderBatchMinQty"]);
				this.numberTextBoxMaximumBatchSize.SetField(this.CurrentMseStockItem.Fields["WorksOrderBatchMaxQty"]);
			}
		}

		/// <summary>
		/// Gives a stored Assembly or BuiltBought item a default works order warehouse
		/// automatically. This happens only in multi-location ledgers, when no default is stored
		/// yet, and when the item has exactly one warehouse. For example, one warehouse gets
		/// flagged; two or more leave the default unset for the user to pick.
		/// </summary>
		private void SetDefaultWorksOrderWarehouse()
		{
			if ((CurrentStockItem.BOMItemType == BOMItemTypeEnum.BuiltBought)
				|| (CurrentStockItem.BOMItemType == BOMItemTypeEnum.Assembly))
			{
				if (!CurrentStockItem.IsNew)
				{
					if (CurrentStockItem.StockLedger.Setting.UseMultipleLocations)
					{
						bool defaultWarehouseSetAlready = false;

						//Check if the bom item already has a default set
						//without the user ever being aware they had to do this...
						if (!CurrentMseStockItem.DefaultWorksOrderWarehouseItem.PrimaryKey.IsNull)
						{
							defaultWarehouseSetAlready = true;
						}

						if (!defaultWarehouseSetAlready)
						{
							// The warehouses are counted by enumerating the collection.
							int numberOfWarehouses = 0;
                            foreach (WarehouseItem whItem in CurrentStockItem.Warehouses)
                            {
								numberOfWarehouses++;
                            }

						    WarehouseItem accountsDefault;
							//set this default to the remaining warehouse item!
							if (numberOfWarehouses == 1 && CurrentStockItem.Warehouses.First != null)
							{
							    accountsDefault = CurrentStockItem.Warehouses.First;
								foreach (MseWarehouseItem mseWarehouseItem in CurrentMseStockItem.MseWarehouseItems)
								{
									// The record's warehouse item is matched on its accounts key
									// against the single warehouse's WarehouseItem. Only that row
									// is flagged and written, and the loop stops there.
									if (mseWarehouseItem.WarehouseItemDbKey.Equals(accountsDefault.WarehouseItem))
									{
										mseWarehouseItem.IsDefaultWorksOrderWarehouse = true;
										mseWarehouseItem.Update();
										break;
									}
								}
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// The replenishment rule combo, the reallocate checkbox and the horizon box are Available
		/// on editable forms and Inactive on view-only forms. The multiples value box is then set
		/// separately, because it also depends on the rule.
		/// </summary>
		private void SetReplenishmentAvailabilityState()
		{
			AvailabilityState state = AvailabilityState.Inactive;

			if (!_isViewOnly)
			{
				state = AvailabilityState.Available;
			}

            ((IAvailability)this.mrpReplenishmentEnumComboBox).SetState(state);
			((IAvailability)this.canReallocateAtReceiptCheckBox).SetState(state);
            ((IAvailability)this.numberTextBoxReplenishmentDays).SetState(state);

			SetReplenishmentValueAvailabilityState();
		}
		
		/// <summary>
		/// The value box is Available only on an editable form whose stored rule is MinMax. This
		/// reads the record's rule, while the combo handler reads the combo's selection.
		/// </summary>
		private void SetReplenishmentValueAvailabilityState()
		{
			AvailabilityState state = AvailabilityState.Inactive;

			if (!_isViewOnly && CurrentMseStockItem.MrpReplenishmentRulesType == Manufacturing.BusinessObjects.MrpReplenishmentRulesType.MinMax)
			{
				state = AvailabilityState.Available;
			}

			((IAvailability)this.mrpReplenishmentValueNumberTextBox).SetState(state);
		}

		/// <summary>
		/// Searches depth-first in control order. A control's own name is checked before its
		/// children, and the first match wins. It returns null when nothing in the tree has that
		/// name.
		/// </summary>
		private Control FindControl(Control.ControlCollection controlsCollection, string controlName)
		{
			foreach (Control subControl in controlsCollection)
			{
				if (subControl.Name == controlName)
				{
					return subControl;
				}
				if (subControl.Controls.Count > 0)
				{
					Control childSubControl = this.FindControl(subControl.Controls, controlName);
					if (childSubControl != null)
					{
						return childSubControl;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Rounds a typed batch quantity to the stock unit's precision. Nothing happens when the
		/// item has no stock unit name, the text is empty, or the text is not a decimal. If the
		/// converter's StockQuantity differs from the typed value, for example because it has more
		/// decimal places than the unit allows, the text is replaced with it.
		/// </summary>
		private void CheckAllowableValue(ref Sage.Manufacturing.Controls.NumberTextBox numberTextBoxBatchSize)
		{
			if (this.ThisStockItem().StockUnitName == string.Empty)
			{
				return;
			}
			if (numberTextBoxBatchSize.Text == string.Empty)
			{
				return;
			}
			decimal value;
			if (!decimal.TryParse(numberTextBoxBatchSize.Text, out value))
			{
				return;
			}

			var converter = new UOMConverter();
			converter.StockUnitPrecision = this.ThisStockItem().StockUnitOfMeasure.StockUnitPrecision;
			converter.DefinedStockQuantity = value;
			if (converter.StockQuantity != value)
			{
				// value does not fit required precision, so round it properly.
				numberTextBoxBatchSize.Text = converter.StockQuantity.ToString();
			}
		}

		/// <summary>
		/// Copies the values in a product group contact to a new contact.
		/// </summary>
		public static void CopyContactValues(MseContact originalContact, MseContact newContact)
		{
			// copy the user-defined fields
			MseContactValueCollection contactValues = MseContactValueCollectionFactory.Factory.CreateNew();
			// Finds the original contact's user-defined values by its database key.
			contactValues.Query.Filters.Add(new Filter("MseContactDbKey", originalContact.PrimaryKey.GetDbKey()));
			contactValues.Find();

			foreach (MseContactValue contactValue in contactValues)
			{
				// Each value is duplicated with its child objects, re-pointed at the new contact
				// and written. The originals are left attached to the group's contact.
				MseContactValue newValue = (MseContactValue) contactValue.Duplicate(CopyFlags.IncludeChildObjects);
				newValue.MseContactObject = newContact;
				newValue.Update();
			}
		}

		/// <summary>
		/// Copies the contact addresses from one contact to another.
		/// </summary>
		public static void CopyContactAddresses(MseContact originalContact, MseContact newContact)
		{
			// Copy the Contact Address joins
			MseContactAddressCollection addresses = MseContactAddressCollectionFactory.Factory.CreateNew();
			// Finds the original contact's address joins by its key.
			addresses.Query.Filters.Add(new Filter("MseContactDbKey", originalContact.PrimaryKey.GetDbKey()));
			addresses.Find();

			foreach (MseContactAddress address in addresses)
			{
				// The address itself is duplicated and written first, and then a duplicated join
				// links the new contact to that new address. The two contacts therefore share
				// neither joins nor address rows.
				MseAddress newAddress = (MseAddress) address.MseAddress.Duplicate(CopyFlags.IncludeChildObjects);
				newAddress.Update();

				MseContactAddress newAddressJoin = (MseContactAddress) address.Duplicate(CopyFlags.IncludeChildObjects);
				newAddressJoin.MseContact = newContact;
				newAddressJoin.MseAddress = newAddress;
				newAddressJoin.Update();
			}
		}

		/// <summary>
		/// When the stock item is saved, copy the MSE-specific warehouse items too.
		/// </summary>
		public static void CopyWarehouseItems(MseStockItem originalStockItem, MseStockItem newStockItem)
		{
			// Finds the new item's accounts warehouse items by its key, and creates a
			// manufacturing warehouse item for each. A row is flagged as the default works order
			// warehouse when its warehouse name matches the original item's default. Each row is
			// written and added to the new record's collection.
			WarehouseItems accountsItems = new WarehouseItems();
			accountsItems.Query.Filters.Add(new Filter("ItemDbKey", newStockItem.StockItem.PrimaryKey.GetDbKey()));
			accountsItems.Find();

			foreach (WarehouseItem accountsItem in accountsItems)
			{
				MseWarehouseItem mseWItem = MseWarehouseItemFactory.Factory.CreateNew();
				mseWItem.WarehouseItemDbKey = accountsItem.PrimaryKey.GetDbKey();

				if (originalStockItem.DefaultWorksOrderWarehouseItem.WarehouseName == (accountsItem.Warehouse.Name))
				{
					mseWItem.IsDefaultWorksOrderWarehouse = (true);
				}
				else
				{
					mseWItem.IsDefaultWorksOrderWarehouse = (false);
				}

				mseWItem.Update();
				// Also add the new item to the StockItem's warehouse collection
				newStockItem.MseWarehouseItems.Add(mseWItem);
			}
		}
		#endregion

		#region event handlers

		/// <summary>
		/// Applies only to Assembly and BuiltBought items. A cleared selection is refused with a
		/// message. Multi-location items with no locations have the lookup emptied; otherwise the
		/// stored default is restored and focused. A real choice that differs from the stored
		/// default moves the default flag to the matching warehouse item and writes each row.
		/// </summary>
		private void StockItemWarehouseItemsLookup_WarehouseSelected(object sender, WarehouseLookupItemSelectedEventArgs args)
		{
			if ((CurrentStockItem.BOMItemType == BOMItemTypeEnum.Assembly) || (CurrentStockItem.BOMItemType == BOMItemTypeEnum.BuiltBought))
			{
				if (null == args.SelectedWarehouse)
				{
					// Both conditions must hold for the locations message. Any other empty
					// selection gets the default-warehouse message.
					if ((CurrentStockItem.StockLedger.Setting.UseMultipleLocations)
						&& (CurrentStockItem.Locations.Count == 0))
					{
						this.stockItemWarehouseItemsLookup.WarehouseItem = new WarehouseItem();
						this.stockItemWarehouseItemsLookup.Text = string.Empty;
						MessageBox.Show("This item must have Locations defined", "Default Warehouse", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						MessageBox.Show("This item must have a default Manufacturing Warehouse.", "Default Warehouse", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.stockItemWarehouseItemsLookup.WarehouseItem = AccountsWarehouseItem(CurrentMseStockItem.DefaultWorksOrderWarehouseItem);
						this.stockItemWarehouseItemsLookup.Focus();
					}
					return;
				}

				if (CurrentMseStockItem.DefaultWorksOrderWarehouseItem.WarehouseName != stockItemWarehouseItemsLookup.Warehouse.Name)
				{
					foreach (MseWarehouseItem mseWarehouseItem in CurrentMseStockItem.MseWarehouseItems)
					{
						// The matching row becomes the record's default, as well as being flagged,
						// so later name comparisons see the new choice.
						if (mseWarehouseItem.WarehouseName == this.stockItemWarehouseItemsLookup.WarehouseItem.Warehouse.Name)
						{
							mseWarehouseItem.IsDefaultWorksOrderWarehouse = true;
							CurrentMseStockItem.DefaultWorksOrderWarehouseItem = mseWarehouseItem;
							mseWarehouseItem.Update();
						}
						else
						{
							mseWarehouseItem.IsDefaultWorksOrderWarehouse = false;
							mseWarehouseItem.Update();
						}
					}
				}
			}
		}

		/// <summary>
		/// Before the form adds a warehouse to an item whose manufacturing record has not been
		/// stored, the record is written first. Uses the cached field directly, not
		/// CurrentMseStockItem.
		/// </summary>
		private void stockItemDetailsForm_BeforeWarehouseAdded(object sender, EventArgs args)
		{
			if (mseStockItem.IsNew)
			{
				this.UpdateMseStockItem();
			}
		}

		/// <summary>
		/// Refills the default warehouse lookup after a warehouse edit, so it reflects the item's
		/// current warehouses.
		/// </summary>
		private void stockItemDetailsForm_WarehouseEdited(object sender, Sage.MMS.Controls.StockItemSelectedEventArgs args)
		{
			this.PopulateDefaultWarehouseLookup();
		}

		/// <summary>
		/// Runs only when a manufacturing record is cached. It sets a default warehouse where one
		/// can be inferred, refreshes the lookup and copies the BOM type into the record through
		/// its numeric value. It then adjusts for Phantom items: the minimum batch box is disabled,
		/// and the second replenishment rule is captioned as a supplier quantity.
		/// </summary>
		private void stockItemDetailsForm_BOMItemTypeChanged(object sender, Sage.MMS.Controls.StockItemSelectedEventArgs oArgs)
		{
			if (mseStockItem != null)
			{
				this.SetDefaultWorksOrderWarehouse();
				this.PopulateDefaultWarehouseLookup();

				//set the type value so that the Save eventually handles the checks for the relevant BOM Type(s)
				mseStockItem.BomStockItemType = (Sage.Manufacturing.BusinessObjects.Stock.BomStockItemType)((short)this.CurrentStockItem.BOMItemType);

				// Phantom items never get an editable minimum batch size here, even on editable
				// forms.
				if(CurrentStockItem.BOMItemType == BOMItemTypeEnum.Phantom)
				{
					this.numberTextBoxMinimumBatchSize.Enabled = false;

					// Guards index 1 so a combo with fewer than two rules is left alone.
					if (this.mrpReplenishmentEnumComboBox.Enums.Count > 1)
					{
						// After the description text changes, DisplayMemberType is set to
						// Description and back to Type, reapplying the display setting with the
						// new text.
						this.mrpReplenishmentEnumComboBox.Enums[1].Description = "Supplier minimum order quantity";
					    this.mrpReplenishmentEnumComboBox.DisplayMemberType = Sage.Common.Controls.DisplayMemberType.Description;
						this.mrpReplenishmentEnumComboBox.DisplayMemberType = Sage.Common.Controls.DisplayMemberType.Type;
					}
				}
				else
				{
					// Non-Phantom items get an editable minimum batch size unless the form is
					// view-only.
					if (this._isViewOnly)
					{
						this.numberTextBoxMinimumBatchSize.Enabled = false;
					}
					else
					{
						this.numberTextBoxMinimumBatchSize.Enabled = true;
					}

					if (this.mrpReplenishmentEnumComboBox.Enums.Count > 1)
					{
						this.mrpReplenishmentEnumComboBox.Enums[1].Description = "Minimum order quantity";
					    this.mrpReplenishmentEnumComboBox.DisplayMemberType = Sage.Common.Controls.DisplayMemberType.Description;
						this.mrpReplenishmentEnumComboBox.DisplayMemberType = Sage.Common.Controls.DisplayMemberType.Type;
					}
				}
			}
		}

		/// <summary>
		/// Wired to LostFocus, not TextChanged. It passes the field by ref so CheckAllowableValue
		/// can update the box's text.
		/// </summary>
		private void numberTextBoxMinimumBatchSize_TextChanged(object sender, EventArgs e)
		{
			this.CheckAllowableValue(ref this.numberTextBoxMinimumBatchSize);
		}

		private void numberTextBoxMaximumBatchSize_TextChanged(object sender, EventArgs e)
		{
			this.CheckAllowableValue(ref this.numberTextBoxMaximumBatchSize);
		}

		#endregion

		#region private properties

		/// <summary>
		/// Returns the form's item, or a new blank accounts item before ConfigureStockItemControls
		/// has set the form. This lets bindings made before then still have an object.
		/// </summary>
		private MideRio.Stock.StockItem CurrentStockItem
		{
			get
			{
				// Return a blank stock item so that bindings are properly initialised in the belpw
				if (null == stockItemDetailsForm)
				{
					return new MideRio.Stock.StockItem();
				}
				else
				{
					return this.stockItemDetailsForm.StockItem;
				}
			}
		}

		/// <summary>
		/// Returns the cached manufacturing record, reloading it when the cache is empty or its
		/// StockCode differs from the form's item code. If no record exists, it creates a new one
		/// and stamps it with the code so it is written on save. For example, after the form moves
		/// from code A100 to B200, the mismatch causes a reload for B200.
		/// </summary>
		private MseStockItem CurrentMseStockItem
		{
			get
			{
				try
				{
					// Ensure the MSE stock item is initialised
					if (null == this.CurrentStockItem)
					{
						this.mseStockItem = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemFactory.Factory.CreateNew();
					}

					// Ensure you do not return mseStockItem if set to a different stockItemDetailsForm
					if ((null == this.mseStockItem) || ((null != this.CurrentStockItem) && (this.mseStockItem.StockCode != this.CurrentStockItem.Code)))
					{
						MseStockItemCollection mseStockItems = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemCollectionFactory.Factory.CreateNew();
						// The collection indexer looks the record up by stock code. A null result
						// is handled just below.
						this.mseStockItem = mseStockItems[this.CurrentStockItem.Code];

						// If no record has been found, return new stockitem
						if (null == this.mseStockItem)
						{
							// The new record is cached, so later calls reuse it until the code
							// changes or ResetMseStockItem clears it.
							this.mseStockItem = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemFactory.Factory.CreateNew();
						}

						// Set the new record stock code for lazy-save
						this.mseStockItem.StockCode = this.CurrentStockItem.Code;
					}

					// Return the (possibly) new mse stockitem
					return this.mseStockItem;
				}
				catch
				{
					// Any failure returns a fresh, uncached record. Callers then bind to an object
					// that is not the one held in mseStockItem.
					return Sage.Manufacturing.BusinessObjects.Stock.Factories.MseStockItemFactory.Factory.CreateNew();
				}
			}
		}

		/// <summary>
		/// This update function is to allow certain properties that are neither attached to the accounts
		/// stock item nor effect any other controls being updated on the ACCOUNTS stock item
		/// </summary>
		private void UpdateMseStockItem()
		{
			// Copies the non-bound manufacturing values into the cached record and writes it. It
			// does nothing when no record is cached, for example straight after ResetMseStockItem.
			if (this.mseStockItem != null)
			{
				// Warehouse
				this.mseStockItem.UseDemandWarehouse = this.radioButtonUseDemandWarehouse.Checked;
				// The radio buttons are not data-bound, so their checked state is copied here into
				// the two warehouse flags.
				this.mseStockItem.UseWOCompletionWarehouse = this.radioButtonUseWOWarehouse.Checked;

				// MRP
				if (this.numberTextBoxReplenishmentDays.Text.Length > 0)
				{
					// The text is parsed as a decimal, then converted to a short with
					// round-half-to-even. For example, "12.6" becomes 13 and "12.5" becomes 12.
					// Values outside the short range throw an OverflowException.
					this.mseStockItem.ReplenishmentHorizonDays = Convert.ToInt16(Convert.ToDecimal(this.numberTextBoxReplenishmentDays.Text));
				}
				else
				{
					this.mseStockItem.ReplenishmentHorizonDays = 0;
				}
				
				// Processing
				this.mseStockItem.ScrapPercent = Convert.ToDecimal(this.numberTextBoxScrapPercentage.Text);
				// The scrap line above uses Convert.ToDecimal on the raw text, which throws a
				// FormatException for empty or non-numeric text. Bulk issue is copied straight
				// from the checkbox.
				this.mseStockItem.BulkIssue = this.checkBoxBulkIssue.Checked;

                // Costing: Cost Heading
                this.mseStockItem.CostHeading = this.lookupCostHeading.CostHeading;

				// The code is re-stamped so the record stays tied to the accounts item even if the
				// code changed on the form.
				this.mseStockItem.StockCode = this.CurrentStockItem.Code;

				// Single-location items with no manufacturing warehouse rows get one. It is linked
				// to the first accounts warehouse item found by joining StockItem on ITEMID and
				// filtering by this code, and it is not marked as the default.
				if (this.mseStockItem.MseWarehouseItems.Count == 0)
				{
					if (false == CurrentStockItem.StockLedger.Setting.UseMultipleLocations)
					{
						MseWarehouse mseWarehouse = MseWarehouseCollectionFactory.Factory.CreateNew().First;
						MseWarehouseItem newMseWarehouseItem = MseWarehouseItemFactory.Factory.CreateNew();

						WarehouseItems warehouseItems = new WarehouseItems();
						warehouseItems.Query.Joins.Add(new Join("StockItem", "ITEMID", "ITEMID"));
						warehouseItems.Query.Filters.Add(new Filter("Code", CurrentStockItem.Code));
						warehouseItems.Find();

						if (!warehouseItems.IsEmpty)
						{
							WarehouseItem accountsWarehouseItem = warehouseItems.First;
							newMseWarehouseItem.WarehouseItemDbKey = accountsWarehouseItem.PrimaryKey.GetDbKey();
							newMseWarehouseItem.IsDefaultWorksOrderWarehouse = false;
							this.mseStockItem.MseWarehouseItems.Add(newMseWarehouseItem);
							newMseWarehouseItem.Update();
						}
					}
				}

				// Flush to server
				long realReplValue = this.mseStockItem.ReplenishmentHorizonDays;
				// The record is written twice. First with a horizon that differs from the real
				// value (1 when the real value is 0, otherwise 0), and then, below, with the real
				// value restored. For example, a real value of 14 is written as 0 and then as 14.
				if (realReplValue == 0)
				{
					this.mseStockItem.ReplenishmentHorizonDays = 1;
					this.mseStockItem.Update();
					this.mseStockItem.ReplenishmentHorizonDays = (short)realReplValue;
				}
				else
				{
					this.mseStockItem.ReplenishmentHorizonDays = 0;
					this.mseStockItem.Update();
					this.mseStockItem.ReplenishmentHorizonDays = (short)realReplValue;
				}
				// N.B. Ensures correct 'New' status list!
				this.mseStockItem.Update();
			}
		}

		/// <summary>
		/// Clearing the cache forces CurrentMseStockItem to fetch or create the record again on
		/// next access.
		/// </summary>
		private void ResetMseStockItem()
		{
			this.mseStockItem = null;
		}
		#endregion

		/// <summary>
		/// An entry in the built/bought combo. Caption is shown, and BoundValue is true for built
		/// and false for bought; it is copied into BuiltBoughtDefaultMake.
		/// </summary>
		private class BuiltBoughtDefault
		{
			string _caption;
			bool _boundValue;

			public BuiltBoughtDefault(string caption, bool value)
			{
				this._caption = caption;
				this._boundValue = value;
			}

			public string Caption
			{
				get
				{
					return this._caption;
				}
			}

			public bool BoundValue
			{
				get
				{
					return this._boundValue;
				}
			}
		}

        /// <summary>
        /// True while an empty cost heading has been reported, so
        /// lookupCostHeading_CostHeadingChanged warns only once until a heading is chosen.
        /// </summary>
        private bool lookupCostHeadingValidationError;
        /// <summary>
        /// Created in Initialise and shared by every configure method that registers a configurable
        /// caption.
        /// </summary>
        private ConfigurableNameExtender configureableNameExtender;

        /// <summary>
        /// The costing controls are created in ConfigureCostingControls. BeginSave reads
        /// lookupCostHeading to require a heading.
        /// </summary>
        private Sage.Manufacturing.Controls.Panel panelCosting;
        private Sage.Manufacturing.Controls.GroupBox groupBoxCosting;
        private Manufacturing.Controls.Label labelCostHeading;
        private Manufacturing.Controls.Lookups.CostHeadingLookup lookupCostHeading;

        /// <summary>
        /// The MRP controls are created in ConfigureMRPControls. The replenishment days box and its
        /// label end up inside the replenishment group box.
        /// </summary>
        private Sage.Manufacturing.Controls.Panel panelMRPTop;
        private Sage.Manufacturing.Controls.Panel panelMRPTopRight;
        private Sage.Manufacturing.Controls.Panel panelMRPTopLeft;
        private Sage.Manufacturing.Controls.Panel panelMRP;
        private Sage.Manufacturing.Controls.GroupBox groupBoxMRP;
        private Sage.Manufacturing.Controls.CheckBox checkBoxCanCancelWorksOrder;
        private Sage.Manufacturing.Controls.CheckBox checkBoxCanCancelPurchaseOrder;
        private Sage.Manufacturing.Controls.CheckBox checkBoxAllowLinked;
        private Sage.Manufacturing.Controls.NumberTextBox numberTextBoxDemandAggregateDays;
        private Sage.Manufacturing.Controls.Label labelDemandAggregateDays;
        private Sage.Manufacturing.Controls.NumberTextBox numberTextBoxReplenishmentDays;
        private Manufacturing.Controls.Label labelReplenishmentDays;
        private Sage.Manufacturing.Controls.GroupBox groupBoxWOCancelOptions;
        private Sage.Manufacturing.Controls.GroupBox groupBoxMRPGeneralOptions;

        /// <summary>
        /// The make-location and component-replenishment radio pairs are set from stored flags and
        /// read back by UpdateMseStockItem.
        /// </summary>
        private Sage.Manufacturing.Controls.Panel panelMake;
        private Sage.Manufacturing.Controls.Panel panelMakeRight;
        private Sage.Manufacturing.Controls.GroupBox groupBoxMakeReplenishment;
        private Sage.Manufacturing.Controls.RadioButton radioButtonUseAllValidWarehouses;
        private Sage.Manufacturing.Controls.RadioButton radioButtonUseWOWarehouse;
        private Sage.Manufacturing.Controls.Panel panelMakeLeft;
        private Sage.Manufacturing.Controls.GroupBox groupBoxMakeLocation;
        private Sage.Manufacturing.Controls.RadioButton radioButtonUseCompletionWarehouse;
        private Sage.Manufacturing.Controls.RadioButton radioButtonUseDemandWarehouse;
        private Sage.Manufacturing.Controls.Panel panelMRPBody;

        /// <summary>
        /// The batch quantity controls are created in ConfigureBatchQuantityControls and moved
        /// under panelMRP in the business edition variant.
        /// </summary>
        private Sage.Manufacturing.Controls.GroupBox groupBoxBatchQuantities;
        private Sage.Manufacturing.Controls.Panel panelInnerBatchQuantities;
        private Sage.Manufacturing.Controls.NumberTextBox numberTextBoxMinimumBatchSize;
        private Sage.Manufacturing.Controls.NumberTextBox numberTextBoxMaximumBatchSize;
        private Manufacturing.Controls.Label labelMinimumBatchSize;
        private Manufacturing.Controls.Label labelMaximumBatchSize;
        private Sage.Manufacturing.Controls.Panel panelBatchQuantities;

        /// <summary>
        /// The default warehouse controls are created in ConfigureDefaultWarehouseControls.
        /// PopulateDefaultWarehouseLookup shows and fills them.
        /// </summary>
        private Sage.Manufacturing.Controls.Panel panelDefaultWarehouse;
        private Sage.Manufacturing.Controls.GroupBox groupBoxDefaultWarehouse;
        private Sage.MMS.Controls.StockItemWarehouseItemsLookup stockItemWarehouseItemsLookup;
        private Manufacturing.Controls.Label labelDefaultWarehouse;

        /// <summary>
        /// Created in ConfigureProcessingControls and placed into panelTop by ConfigureTopPanel.
        /// </summary>
        private Sage.Manufacturing.Controls.Panel panelProcessing;

        /// <summary>
        /// Set by ConfigureStockItemControls and null before then. CurrentStockItem substitutes a
        /// blank item while it is null.
        /// </summary>
        private Sage.MMS.Stock.StockItemDetailsForm stockItemDetailsForm;

        private Sage.Manufacturing.Controls.Panel panelTop;
        /// <summary>
        /// Taken from ContactDetailsCoordinator.ContactsButton. ContactsButton_Click is attached to
        /// it.
        /// </summary>
        private Sage.Common.Controls.Button contactsButton;
        /// <summary>
        /// Created on first configuration or first click, and repointed at the current item on each
        /// data refresh.
        /// </summary>
        private ContactDetailsCoordinator _contactDetailsCoordinator;
	}
}
