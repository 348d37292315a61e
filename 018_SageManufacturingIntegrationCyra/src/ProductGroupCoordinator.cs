/*
 * Adds a Manufacturing tab and a Contacts button to the product group maintenance form, and keeps
 * the tab's settings in a separate per-group record. ConfigureProductGroupControls is the entry
 * point and receives the form as its sender. It hooks the form's save, refresh and dispose events,
 * builds the tab, fetches the matching record by the group's database key and copies its values
 * into the controls. Values flow back only in the EndSave handler after a successful save, and
 * BeginSave can cancel a save that has no cost heading. A DataRefresh fetches the record again and
 * repopulates the same controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Sage.Common.Controls;

using Sage.Manufacturing.ObjectStore;
using Sage.Manufacturing.Forms;
using Sage.Manufacturing.Exceptions;

using Sage.ObjectStore;


using MideRio.Stock;
using Sage.Manufacturing.BusinessObjects.Exceptions;

using Sage.Manufacturing.Controls;
using Sage.Manufacturing.Controls.Lookups;
using Sage.Common.UI;
using Sage.Common.Amendability;
using Sage.Manufacturing.BusinessObjects.Stock;
using Sage.MMS.Stock;

using GroupBox = Sage.Manufacturing.Controls.GroupBox;
using RadioButton = Sage.Manufacturing.Controls.RadioButton;
using Label = Sage.Manufacturing.Controls.Label;
using Panel = Sage.Manufacturing.Controls.Panel;
using Button = Sage.Common.Controls.Button;



namespace Sage.Manufacturing.Integration.Cyralia
{
	/// <summary>
	/// Holds one form reference, one record and one set of controls, so each instance serves a
	/// single maintenance form at a time.
	/// </summary>
	internal class ProductGroupCoordinator : Sage.Manufacturing.ObjectStore.MetaDataObject
	{
		#region Private variables
		/// <summary>
		/// Stays null until ConfigureProductGroupControls receives a MaintainProductGroupForm;
		/// every handler below dereferences it.
		/// </summary>
		private MaintainProductGroupForm maintainProductGroupForm;
		/// <summary>
		/// Created once in Initialise and then indexed by the product group's database key whenever
		/// a group is loaded or refreshed.
		/// </summary>
		private MseProductGroupCollection mseProductGroupCollection;
		/// <summary>
		/// Record currently shown on the tab; replaced on each DataRefresh and written back only in
		/// MaintainProductGroupForm_EndSave.
		/// </summary>
		private MseProductGroup mseProductGroup;
		private MMS.Controls.MMSTabPage tabPageManufacturing;
        private GroupBox groupBoxCosting;
        private GroupBox groupBoxMakeReplenishment;
        private GroupBox groupBoxMakeLocation;
		private RadioButton radioButtonUseAllValidWarehouses;
		private RadioButton radioButtonUseWOWarehouse;
        /// <summary>
        /// Holds a format string and name type for each registered radio button; GenerateText turns
        /// those into the visible label text.
        /// </summary>
        private ConfigurableNameExtender configurableNameExtender;
		private RadioButton radioButtonUseCompletionWarehouse;
		private RadioButton radioButtonUseDemandWarehouse;
        private Label labelCostHeading;
        private CostHeadingLookup lookupCostHeading;
		/// <summary>
		/// Recreated on every ConfigureProductGroupControls call, before the sender is checked to
		/// be a maintenance form.
		/// </summary>
		private ContactDetailsCoordinator contactDetailsCoordinator;
        private Panel panelTotal;
        private Panel panelLocationOptions;
        private Panel panelReplenishmentOptions;
        private Panel panelCosting;
		/// <summary>
		/// Taken from the static ContactDetailsCoordinator.ContactsButton property rather than
		/// created here.
		/// </summary>
		private Button contactsButton;
		#endregion

		#region Construction



		/// <summary>
		/// Runs Initialise so the name extender and the record collection exist before any form is
		/// configured.
		/// </summary>
		public ProductGroupCoordinator()
		{
			this.Initialise();
		}

		private void Initialise()
		{
			this.configurableNameExtender = new ConfigurableNameExtender();
            // The collection is only read through its key indexer, once when the form is
            // configured and again on each data refresh.
            this.mseProductGroupCollection = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseProductGroupCollectionFactory.Factory.CreateNew();
		}
		#endregion

		#region Form Customisation code


		/// <summary>
		/// Shaped as an event handler so it can be attached to a form event; oSender must be the
		/// product group form for anything to happen.
		/// </summary>
		public void ConfigureProductGroupControls(object oSender, EventArgs oArgs)
		{
			//check if form is a retail form
			if (oSender.GetType().FullName.Contains("Sage.MMS.Retail"))
			{
				// Returns before any coordinator, handler or control is created, so retail forms
				// are left untouched.
				return;
			}

			// Built before the cast below, so a coordinator exists even when the sender turns out
			// not to be a MaintainProductGroupForm.
			this.contactDetailsCoordinator = new ContactDetailsCoordinator();

			//Reference main object
			this.maintainProductGroupForm = oSender as MaintainProductGroupForm;

			// Any other sender type ends the method here with only the coordinator created.
			if (this.maintainProductGroupForm != null)
			{
				//Sort out the contact details coordinator
				this.contactDetailsCoordinator.ProductGroup = maintainProductGroupForm.ProductGroup;

				//Assign events for monitoring changes and saves
				this.maintainProductGroupForm.BeginSave += new CancelEventHandler(MaintainProductGroupForm_BeginSave);
				// EndSave passes a success flag; the record is written only when that flag is
				// true.
				this.maintainProductGroupForm.EndSave += new EndSaveHandler(MaintainProductGroupForm_EndSave);
				this.maintainProductGroupForm.DataRefresh += new DataRefreshHandler(MaintainProductGroupForm_DataRefresh);
                // Closing the form refreshes the desktop lists, as handled in
                // _oMaintainProductGroupForm_Disposed.
                this.maintainProductGroupForm.Disposed += new EventHandler(_oMaintainProductGroupForm_Disposed);

				//Sort out the Contacts button
				this.contactsButton = ContactDetailsCoordinator.ContactsButton;
				// The Click handler is attached whatever the variant, although the button is only
				// inserted into the form on non-Professional variants.
				this.contactsButton.Click += new EventHandler(ContactsButton_Click);
				// Order matters after this: ConfigureManufacturingControls creates the controls,
				// the record is fetched, PopulateProperties writes into those controls, and
				// GenerateText runs last so it sees every registration made while building the
				// tab.
				if(Application.Instance.Variant != ProductVariants.PROFESSIONAL)
				{
					this.maintainProductGroupForm.InsertContactsButton(this.contactsButton);
				}

				//Manufacturing stuff
				ConfigureManufacturingControls();

				//Set up object initial values
				mseProductGroup = mseProductGroupCollection[maintainProductGroupForm.ProductGroup.PrimaryKey.GetDbKey()];

				//Set values on the form
				PopulateProperties();

				//Configure the labels
				this.configurableNameExtender.GenerateText();
			}
		}


		/// <summary>
		/// Handles adding a 'Manufacturing' tab control to <see cref="MaintainProductGroupForm"/>.
		/// </summary>
		protected virtual void ConfigureManufacturingControls()
		{
			// Every control is created before any layout is suspended or property set, because the
			// group boxes and panels add the child controls during setup.
			this.groupBoxMakeReplenishment = new GroupBox();
			this.radioButtonUseAllValidWarehouses = new RadioButton();
			this.radioButtonUseWOWarehouse = new RadioButton();
			this.groupBoxMakeLocation = new GroupBox();
			this.radioButtonUseCompletionWarehouse = new RadioButton();
			this.radioButtonUseDemandWarehouse = new RadioButton();
			this.tabPageManufacturing = new MMS.Controls.MMSTabPage();
            this.panelTotal = new Panel();
            this.panelLocationOptions = new Panel();
            this.panelReplenishmentOptions = new Panel();
            this.panelCosting = new Panel();
			this.groupBoxCosting = new GroupBox();
			this.labelCostHeading = new Label();
			this.lookupCostHeading = new CostHeadingLookup();
			// Layout is suspended on each container while dozens of properties change, then
			// resumed near the end of the method.
			this.groupBoxMakeReplenishment.SuspendLayout();
			this.groupBoxMakeLocation.SuspendLayout();
			this.groupBoxCosting.SuspendLayout();
            this.tabPageManufacturing.SuspendLayout();
            this.panelTotal.SuspendLayout();
            this.panelLocationOptions.SuspendLayout();
            this.panelReplenishmentOptions.SuspendLayout();
            this.panelCosting.SuspendLayout();

			// 
			// groupBoxMakeReplenishment
			// 
			this.groupBoxMakeReplenishment.BackColor = System.Drawing.SystemColors.Control;
			// Both replenishment options share this group box; PopulateProperties always checks
			// exactly one of them from a single flag.
			this.groupBoxMakeReplenishment.Controls.Add(this.radioButtonUseAllValidWarehouses);
			this.groupBoxMakeReplenishment.Controls.Add(this.radioButtonUseWOWarehouse);
			this.groupBoxMakeReplenishment.Dock = DockStyle.Fill;
			this.groupBoxMakeReplenishment.FlatStyle = FlatStyle.System;
			this.groupBoxMakeReplenishment.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.groupBoxMakeReplenishment.Location = new System.Drawing.Point(5, 5);
			this.groupBoxMakeReplenishment.Name = "groupBoxMakeReplenishment";
			this.groupBoxMakeReplenishment.Size = new System.Drawing.Size(721, 90);
            this.groupBoxMakeReplenishment.TabIndex = 0;
            this.groupBoxMakeReplenishment.TabStop = false;
			this.groupBoxMakeReplenishment.Text = "MRP Component Replenishment";
			// 
			// radioButtonUseAllValidWarehouses
			// 
			this.configurableNameExtender.SetConfigurationFormat(this.radioButtonUseAllValidWarehouses, "Use {0} hierarchy");
            // With these three calls, GenerateText fills {0} with the configured location name in
            // capitalised singular form, giving text such as "Use Warehouse hierarchy".
            this.configurableNameExtender.SetConfigurationModifier(this.radioButtonUseAllValidWarehouses, MideRio.ConfigurableNameFormatTypeEnum.CAPITALISED_SINGULAR);
            this.configurableNameExtender.SetConfigurationType(this.radioButtonUseAllValidWarehouses, MideRio.ConfigurableNameTypeEnum.Location);
            this.radioButtonUseAllValidWarehouses.AutoSize = true;
			this.radioButtonUseAllValidWarehouses.FlatStyle = FlatStyle.System;
			this.radioButtonUseAllValidWarehouses.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonUseAllValidWarehouses.Location = new System.Drawing.Point(7, 50);
			this.radioButtonUseAllValidWarehouses.Name = "radioButtonUseAllValidWarehouses";
            this.radioButtonUseAllValidWarehouses.Size = new System.Drawing.Size(164, 18);
            this.radioButtonUseAllValidWarehouses.TabIndex = 1;
            // Placeholder text, shown only until configurableNameExtender.GenerateText replaces
            // it.
            this.radioButtonUseAllValidWarehouses.Text = "Use #warehouse# hierarchy";
            this.radioButtonUseAllValidWarehouses.UseVisualStyleBackColor = true;
            this.radioButtonUseAllValidWarehouses.Value = null;
			// 
			// radioButtonUseWOWarehouse
			// 
			this.configurableNameExtender.SetConfigurationFormat(this.radioButtonUseWOWarehouse, "Use demand/completion {0}");
            this.configurableNameExtender.SetConfigurationModifier(this.radioButtonUseWOWarehouse, MideRio.ConfigurableNameFormatTypeEnum.CAPITALISED_SINGULAR);
            this.configurableNameExtender.SetConfigurationType(this.radioButtonUseWOWarehouse, MideRio.ConfigurableNameTypeEnum.Location);
            this.radioButtonUseWOWarehouse.AutoSize = true;
			// Initial state only; PopulateProperties overwrites Checked from the record straight
			// after the tab is built.
			this.radioButtonUseWOWarehouse.Checked = true;
			this.radioButtonUseWOWarehouse.FlatStyle = FlatStyle.System;
			this.radioButtonUseWOWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonUseWOWarehouse.Location = new System.Drawing.Point(7, 26);
			this.radioButtonUseWOWarehouse.Name = "radioButtonUseWOWarehouse";
            this.radioButtonUseWOWarehouse.Size = new System.Drawing.Size(235, 18);
            this.radioButtonUseWOWarehouse.TabIndex = 0;
            this.radioButtonUseWOWarehouse.TabStop = true;
            // Sits above the hierarchy option (y 26 against 50) and is first in tab order.
            this.radioButtonUseWOWarehouse.Text = "Use demand/completion #warehouse#";
			this.radioButtonUseWOWarehouse.UseVisualStyleBackColor = true;
            this.radioButtonUseWOWarehouse.Value = null;

			// 
			// groupBoxMakeLocation
			// 
			this.groupBoxMakeLocation.BackColor = System.Drawing.SystemColors.Control;
			// The location pair is read back in EndSave only through
			// radioButtonUseDemandWarehouse; the completion option is its complement.
			this.groupBoxMakeLocation.Controls.Add(this.radioButtonUseCompletionWarehouse);
			this.groupBoxMakeLocation.Controls.Add(this.radioButtonUseDemandWarehouse);
			this.groupBoxMakeLocation.Dock = DockStyle.Fill;
			this.groupBoxMakeLocation.FlatStyle = FlatStyle.System;
			this.groupBoxMakeLocation.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.groupBoxMakeLocation.Location = new System.Drawing.Point(5, 5);
			this.groupBoxMakeLocation.Name = "groupBoxMakeLocation";
			this.groupBoxMakeLocation.Size = new System.Drawing.Size(721, 90);
            this.groupBoxMakeLocation.TabIndex = 0;
            this.groupBoxMakeLocation.TabStop = false;
            this.groupBoxMakeLocation.Text = "MRP Make Recommendation Location";
            // 
			// radioButtonUseCompletionWarehouse
			// 
			this.configurableNameExtender.SetConfigurationFormat(this.radioButtonUseCompletionWarehouse, "Use default {0}");
            this.configurableNameExtender.SetConfigurationModifier(this.radioButtonUseCompletionWarehouse, MideRio.ConfigurableNameFormatTypeEnum.CAPITALISED_SINGULAR);
            this.configurableNameExtender.SetConfigurationType(this.radioButtonUseCompletionWarehouse, MideRio.ConfigurableNameTypeEnum.Location);
            this.radioButtonUseCompletionWarehouse.AutoSize = true;
			this.radioButtonUseCompletionWarehouse.FlatStyle = FlatStyle.System;
			this.radioButtonUseCompletionWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonUseCompletionWarehouse.Location = new System.Drawing.Point(7, 50);
			this.radioButtonUseCompletionWarehouse.Name = "radioButtonUseCompletionWarehouse";
            this.radioButtonUseCompletionWarehouse.Size = new System.Drawing.Size(226, 18);
            this.radioButtonUseCompletionWarehouse.TabIndex = 1;
            this.radioButtonUseCompletionWarehouse.Text = "Use default #warehouse#";
            this.radioButtonUseCompletionWarehouse.UseVisualStyleBackColor = true;
            this.radioButtonUseCompletionWarehouse.Value = null;
			// 
			// radioButtonUseDemandWarehouse
			// 
			this.configurableNameExtender.SetConfigurationFormat(this.radioButtonUseDemandWarehouse, "Use demand/completion {0}");
            this.configurableNameExtender.SetConfigurationModifier(this.radioButtonUseDemandWarehouse, MideRio.ConfigurableNameFormatTypeEnum.CAPITALISED_SINGULAR);
            this.configurableNameExtender.SetConfigurationType(this.radioButtonUseDemandWarehouse, MideRio.ConfigurableNameTypeEnum.Location);
            this.radioButtonUseDemandWarehouse.AutoSize = true;
			this.radioButtonUseDemandWarehouse.Checked = true;
			this.radioButtonUseDemandWarehouse.FlatStyle = FlatStyle.System;
			this.radioButtonUseDemandWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radioButtonUseDemandWarehouse.Location = new System.Drawing.Point(7, 26);
			this.radioButtonUseDemandWarehouse.Name = "radioButtonUseDemandWarehouse";
            this.radioButtonUseDemandWarehouse.Size = new System.Drawing.Size(162, 18);
            this.radioButtonUseDemandWarehouse.TabIndex = 0;
            this.radioButtonUseDemandWarehouse.TabStop = true;
            this.radioButtonUseDemandWarehouse.Text = "Use demand/completion #warehouse#";
            this.radioButtonUseDemandWarehouse.UseVisualStyleBackColor = true;
            this.radioButtonUseDemandWarehouse.Value = null;

			// 
			// groupBoxCosting
			// 
			this.groupBoxCosting.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxCosting.Controls.Add(this.labelCostHeading);
			this.groupBoxCosting.Controls.Add(this.lookupCostHeading);
			this.groupBoxCosting.Dock = DockStyle.Fill;
			this.groupBoxCosting.FlatStyle = FlatStyle.System;
			this.groupBoxCosting.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.groupBoxCosting.Location = new System.Drawing.Point(5, 5);
			this.groupBoxCosting.Name = "groupBoxCosting";
			this.groupBoxCosting.Size = new System.Drawing.Size(721, 90);
            this.groupBoxCosting.TabIndex = 0;
            this.groupBoxCosting.TabStop = false;
            this.groupBoxCosting.Text = "Costing";
            // 
			// lookupCostHeading
			// 
			this.lookupCostHeading.AccessibleDescription = "A lookup control allowing a Cost Heading to be selected/entered";
			this.lookupCostHeading.AccessibleName = "Cost Heading Lookup";
            this.lookupCostHeading.AccessibleRole = AccessibleRole.ComboBox;
            this.lookupCostHeading.AlwaysWriteBack = true;
			this.lookupCostHeading.BackColor = System.Drawing.Color.Transparent;
			this.lookupCostHeading.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lookupCostHeading.Location = new System.Drawing.Point(90, 21);
			this.lookupCostHeading.Name = "lookupCostHeading";
			this.lookupCostHeading.Size = new System.Drawing.Size(196, 21);
			this.lookupCostHeading.TabIndex = 5;
			// Restricts the lookup to cost headings of the ProductGroups display type.
			this.lookupCostHeading.TypesToDisplay = CostHeadingDisplayTypes.ProductGroups;
			// 
			// labelCostHeading
			// 
			this.labelCostHeading.AccessibleDescription = "Cost Heading Label";
			this.labelCostHeading.AccessibleName = "Cost Heading Label";
            this.labelCostHeading.AccessibleRole = AccessibleRole.StaticText;
			this.labelCostHeading.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelCostHeading.Location = new System.Drawing.Point(6, 23);
			this.labelCostHeading.Name = "labelCostHeading";
			this.labelCostHeading.Size = new System.Drawing.Size(75, 13);
			this.labelCostHeading.TabIndex = 4;
            // The ampersand makes Alt+C a mnemonic; with TabIndex 4 just before the lookup's 5,
            // focus moves on to the lookup.
            this.labelCostHeading.Text = "&Cost Heading:";
            this.labelCostHeading.ToolTip = "";

            // Each group box is docked Fill inside its own panel, so its Location and Size above
            // give way to the panel's size less padding.
            this.panelCosting.Controls.Add(this.groupBoxCosting);
            this.panelCosting.Dock = DockStyle.Top;
            this.panelCosting.Location = new System.Drawing.Point(3, 3);
            this.panelCosting.Name = "panelCosting";
            // Five pixels of padding keep the filled group box inset from the panel edges.
            this.panelCosting.Padding = new Padding(5);
            // Costing panel is 60 high, the two location panels 100 each; with Dock Top only these
            // heights matter.
            this.panelCosting.Size = new System.Drawing.Size(731, 60);
            this.panelCosting.TabIndex = 0;

            this.panelLocationOptions.Controls.Add(this.groupBoxMakeLocation);
            this.panelLocationOptions.Dock = DockStyle.Top;
            this.panelLocationOptions.Location = new System.Drawing.Point(3, 63);
            this.panelLocationOptions.Name = "panelLocationOptions";
            this.panelLocationOptions.Padding = new Padding(5);
            this.panelLocationOptions.Size = new System.Drawing.Size(731, 100);
            this.panelLocationOptions.TabIndex = 0;

            this.panelReplenishmentOptions.Controls.Add(this.groupBoxMakeReplenishment);
            this.panelReplenishmentOptions.Dock = DockStyle.Top;
            this.panelReplenishmentOptions.Location = new System.Drawing.Point(3, 166);
            this.panelReplenishmentOptions.Name = "panelReplenishmentOptions";
            this.panelReplenishmentOptions.Padding = new Padding(5);
            this.panelReplenishmentOptions.Size = new System.Drawing.Size(731, 100);
            this.panelReplenishmentOptions.TabIndex = 1;

            this.panelTotal.Controls.Add(this.panelCosting);
            this.panelTotal.Controls.Add(this.panelLocationOptions);
            this.panelTotal.Controls.Add(this.panelReplenishmentOptions);
            // Fills the tab page and stacks the three top-docked panels inside it.
            this.panelTotal.Dock = DockStyle.Fill;
            this.panelTotal.Location = new System.Drawing.Point(0, 0);
            this.panelTotal.Size = new System.Drawing.Size(731, 100);
            this.panelTotal.Padding = new Padding(0);
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.TabIndex = 0;

			// 
			// tabPageManufacturing
			// 
            this.tabPageManufacturing.Controls.Add(panelTotal);
			this.tabPageManufacturing.Location = new System.Drawing.Point(4, 22);
			this.tabPageManufacturing.Name = "tabPageManufacturing";
			this.tabPageManufacturing.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageManufacturing.Size = new System.Drawing.Size(737, 319);
			this.tabPageManufacturing.TabIndex = 0;
			this.tabPageManufacturing.Text = "Manufacturing";
			this.tabPageManufacturing.UseVisualStyleBackColor = true;

			// Group boxes get an explicit PerformLayout so their radio buttons and lookup are
			// positioned before the tab is shown.
			this.groupBoxMakeReplenishment.ResumeLayout(false);
			this.groupBoxMakeReplenishment.PerformLayout();
			this.groupBoxMakeLocation.ResumeLayout(false);
			this.groupBoxMakeLocation.PerformLayout();
			this.groupBoxCosting.ResumeLayout(false);
			this.groupBoxCosting.PerformLayout();
            this.tabPageManufacturing.ResumeLayout(false);
            this.panelLocationOptions.ResumeLayout(false);
            this.panelReplenishmentOptions.ResumeLayout(false);
            this.panelCosting.ResumeLayout(false);

			//Actually add the tabpage to the user control ...
			this.maintainProductGroupForm.InsertTabPage(this.tabPageManufacturing);

			// Professional hides both location group boxes, leaving only the Costing box visible
			// on the tab.
			if (Application.Instance.Variant == ProductVariants.PROFESSIONAL)
			{
				this.groupBoxMakeLocation.Visible = false;
				this.groupBoxMakeReplenishment.Visible = false;
			}
		}

		/// <summary>
		/// sets/updates the properties in the screen form
		/// </summary>
		private void PopulateProperties()
		{
			// New records default to the demand warehouse and the full hierarchy, so a new group
			// shows "Use demand/completion" checked in the location box and "Use ... hierarchy"
			// checked in the replenishment box.
			if (this.mseProductGroup.IsNew)
			{
				this.mseProductGroup.UseDemandWarehouse = true;
				this.mseProductGroup.UseWOComponentWarehouse = false;
			}

			// The lookup gets the record's heading; BeginSave later tests whether the heading
			// chosen there is new.
			this.lookupCostHeading.CostHeading = this.mseProductGroup.CostHeading;
			// Each pair is driven by one flag, e.g. UseDemandWarehouse false checks the completion
			// option and clears the demand option.
			this.radioButtonUseDemandWarehouse.Checked = this.mseProductGroup.UseDemandWarehouse;
			this.radioButtonUseCompletionWarehouse.Checked = !this.mseProductGroup.UseDemandWarehouse;
			this.radioButtonUseWOWarehouse.Checked = this.mseProductGroup.UseWOComponentWarehouse;
			this.radioButtonUseAllValidWarehouses.Checked = !this.mseProductGroup.UseWOComponentWarehouse;

			// The stock ledger is fetched on every populate, so a change to its multiple-location
			// setting shows on the next refresh.
			StockLedger oLedger = MideRio.Stock.StockLedgerFactory.Factory.Fetch();
			// Without multiple locations, all four options are disabled and both boxes hidden, but
			// EndSave still saves whatever the radio buttons hold.
			if (!oLedger.Setting.UseMultipleLocations)
			{
				radioButtonUseDemandWarehouse.Enabled = false;
				radioButtonUseCompletionWarehouse.Enabled = false;
				radioButtonUseWOWarehouse.Enabled = false;
				radioButtonUseAllValidWarehouses.Enabled = false;
				groupBoxMakeReplenishment.Visible = false;
				groupBoxMakeLocation.Visible = false;
			}
		}


        /// <summary>
        /// Refreshes all desktop lists with a null argument once the maintenance form is disposed.
        /// </summary>
        private void _oMaintainProductGroupForm_Disposed(object sender, EventArgs e)
        {
            DesktopRefresh.RefreshAllLists(null);
        }

		#endregion

		#region Event Handlers

		/// <summary>
		/// Cancels the form's save and warns when the lookup holds a new cost heading rather than a
		/// selected existing one.
		/// </summary>
		private void MaintainProductGroupForm_BeginSave(object sender, CancelEventArgs e)
		{
			if (this.lookupCostHeading.CostHeading.IsNew)
			{
                MessageBox.Show("You must specify a Cost Heading for this Product Group.", Application.Instance.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Runs after the form's own save; when bSuccess is false nothing is written to the
		/// manufacturing record.
		/// </summary>
		private void MaintainProductGroupForm_EndSave(bool bSuccess)
		{
            if (bSuccess)
            {
                // A new record takes the product group's database key as its ID, which is read
                // here after the form has saved the group.
                if (this.mseProductGroup.IsNew)
                {
                    this.mseProductGroup.ProductGroupID = (long)this.maintainProductGroupForm.ProductGroup.PrimaryKey.GetDbKey();
                }

                // Only the demand and work order radio buttons are read; their partners are
                // implied as the opposite choice.
                this.mseProductGroup.UseDemandWarehouse = this.radioButtonUseDemandWarehouse.Checked;
                this.mseProductGroup.UseWOComponentWarehouse = this.radioButtonUseWOWarehouse.Checked;
                this.mseProductGroup.CostHeading = this.lookupCostHeading.CostHeading;
                // Persists the record separately from the product group saved by the form.
                this.mseProductGroup.Update();
            }
		}

		/// <summary>
		/// Re-fetches the record for the refreshed group and repopulates the tab; a null argument
		/// or null Source is ignored.
		/// </summary>
		private void MaintainProductGroupForm_DataRefresh(DataRefreshEventArgs oArgs)
		{
			if (oArgs != null && oArgs.Source != null)
			{
				// Source is expected to be a ProductGroup; it also becomes the coordinator's group
				// for the contacts form.
				ProductGroup oProductGroup = oArgs.Source as ProductGroup;

				//update contact details coordinator form
				this.contactDetailsCoordinator.ProductGroup = oProductGroup;

				//refresh info
				mseProductGroup = mseProductGroupCollection[oProductGroup.PrimaryKey.GetDbKey()];

				PopulateProperties();
			}
		}

		/// <summary>
		/// Opens the contacts form, first requiring an unsaved product group to be saved.
		/// </summary>
		private void ContactsButton_Click(object sender, EventArgs args)
		{
			// Stays true for a group that is already saved, so the contacts form opens without a
			// prompt.
			bool isSaved = true;

			if (this.maintainProductGroupForm.ProductGroup.IsNew)
			{
				// Shows a yes/no prompt built from a StockItemMustBeSavedException; No abandons
				// opening the contacts form.
				System.Windows.Forms.DialogResult result = ExceptionManager.DisplayStandardExceptionManagerBoxYesNoGetResults(new StockItemMustBeSavedException());
				if (result == System.Windows.Forms.DialogResult.No)
				{
					isSaved = false;
				}
				else
				{
					// On Yes the form saves through its normal path, including BeginSave's cost
					// heading check, and a failed save stops the contacts form.
					isSaved = this.maintainProductGroupForm.Save();
				}
			}

			if (isSaved)
			{
				// Reassigned after any save so the coordinator works with the form's current
				// product group.
				this.contactDetailsCoordinator.ProductGroup = this.maintainProductGroupForm.ProductGroup;

				this.contactDetailsCoordinator.LoadContactsForm();
			}
		}


		#endregion
	}
}
