namespace Sage.Manufacturing.Integration.Cyralia
{
	using System;
	using System.Windows.Forms;
	using MideRio.Stock;
	using Sage.Common.Controls;
	using Sage.Common.UI;
	using Sage.Manufacturing.BusinessObjects.Exceptions;
    using Sage.Manufacturing.BusinessObjects.Stock;
    using Sage.Manufacturing.BusinessObjects.Stock.Factories;
	using Sage.Manufacturing.Controls;
	using Sage.Manufacturing.Forms;
	using Sage.Manufacturing.ObjectStore;
	using Sage.ObjectStore;
    using Sage.ObjectStore.Controls;
    using Sage.MMS.Stock;

	using Button = Sage.Manufacturing.Controls.Button;
    using CheckBox = Sage.ObjectStore.Controls.CheckBox;
	using MetaDataObject = Sage.Manufacturing.ObjectStore.MetaDataObject;

	/// <summary>
	/// The coordinator for the maintain warehouse details form.
	/// </summary>
	internal class WarehouseCoordinator : MetaDataObject
	{
		/// <summary>
		/// The warehouse details form.
		/// </summary>
		private MaintainWarehouseDetailsForm maintainWarehouseDetailsForm;

		////// The instance of MseWarehouse class.
		private MseWarehouse mseWarehouse;
        private CheckBox validForComponentSourceCheckBox = new CheckBox();
        private ContactDetailsCoordinator contactDetailsCoordinator;
		private Button contactsButton;
        public WarehouseCoordinator()
		{
		}
        public void ConfigureWarehouseControls(object oSender, EventArgs oArgs)
        {
            this.maintainWarehouseDetailsForm = oSender as MaintainWarehouseDetailsForm;

            if (this.maintainWarehouseDetailsForm != null)
            {
                this.maintainWarehouseDetailsForm.EndSave += new Sage.Common.Amendability.EndSaveHandler(this.MaintainWarehouseDetailsForm_EndSave);
                this.maintainWarehouseDetailsForm.DataRefresh += new DataRefreshHandler(this.MaintainWarehouseDetailsForm_DataRefresh);
                this.maintainWarehouseDetailsForm.Disposed += new EventHandler(this.MaintainWarehouseDetailsForm_Disposed);
                
                // A new check box is built for each form. It defaults to checked, so a warehouse
                // with no stored flag starts as a component source.
                this.validForComponentSourceCheckBox = new CheckBox();
                this.validForComponentSourceCheckBox.Text = "Valid for component source";
                this.validForComponentSourceCheckBox.Checked = true;
                this.validForComponentSourceCheckBox.Name = "validForComponentSourceCheckBox";
                this.validForComponentSourceCheckBox.AutoSize = true;
                this.maintainWarehouseDetailsForm.InsertComponentControl(this.validForComponentSourceCheckBox);

                // This call always returns true. When no record exists, it creates an unsaved one,
                // and that record's default flag is what gets shown.
                if (this.GetMseWarehouse(this.maintainWarehouseDetailsForm.Warehouse))
                {
                    this.validForComponentSourceCheckBox.Checked = this.mseWarehouse.IsComponentSource;
                }

				// The contacts controls need maintainWarehouseDetailsForm, so they are set up only
				// after the form has been captured.
				this.ConfigureWarehouseContactsControls();
            }
        }
		/// <summary>
		/// To set the contacts button and initiate Contact details coordinator.
		/// </summary>
		public void ConfigureWarehouseContactsControls()
		{
			this.contactDetailsCoordinator = new ContactDetailsCoordinator();
			this.contactDetailsCoordinator.Warehouse = this.maintainWarehouseDetailsForm.Warehouse;
			this.contactsButton = ContactDetailsCoordinator.ContactsButton;
			this.contactsButton.Click += new EventHandler(this.ContactsButton_Click);
			// The button is created and wired in every variant but is inserted only when the
			// variant is not MicrobizMM.
			if (Sage.Manufacturing.Application.Instance.Variant != ProductVariants.MicrobizMM)
            {
				this.maintainWarehouseDetailsForm.InsertContactsButton(this.contactsButton);
            }
		}
        private void MaintainWarehouseDetailsForm_Disposed(object sender, EventArgs e)
        {
            // Refreshes the desktop lists when the form closes so they show any saved changes.
            DesktopRefresh.RefreshAllLists(null);
        }

        private void MaintainWarehouseDetailsForm_EndSave(bool bSuccess)
        {
            if (bSuccess)
            {
                // Re-reads after the save so that a first-time save picks up the warehouse's new
                // key. The flag is written only when the save succeeded.
                this.GetMseWarehouse(this.maintainWarehouseDetailsForm.Warehouse);
                this.mseWarehouse.IsComponentSource = this.validForComponentSourceCheckBox.Checked;
                this.mseWarehouse.Update();
            }
        }
 
        private void MaintainWarehouseDetailsForm_DataRefresh(DataRefreshEventArgs oArgs)
        {
            if (oArgs != null && oArgs.Source != null)
            {
                ////Needs to set the warehousedbkey.
                ////MaintainWarehouseDetailsForm.EndSave does not get the warehouse dbkey 
                ////after saving first time.
                ////So setting it to warehouse contact details coordinator here,
                ////as this event happens before endsave event.
                this.contactDetailsCoordinator.Warehouse = this.maintainWarehouseDetailsForm.Warehouse;
                this.GetMseWarehouse(this.maintainWarehouseDetailsForm.Warehouse);
            }
        }

        /// <summary>
        /// To get the corresponding mse warehouse.
        /// </summary>
        /// <param name="oWarehouse">The required warehouse.</param>
        /// <returns>A boolean value.</returns>
        private bool GetMseWarehouse(Warehouse oWarehouse)
        {
            bool isFound = false;
            MseWarehouseCollection mseWarehouseCollection = MseWarehouseCollectionFactory.Factory.CreateNew();
            // At most one record per warehouse is expected. Only the first match is used.
            mseWarehouseCollection.Query.Filters.Add(new Filter("Warehouse", oWarehouse.PrimaryKey.GetDbKey()));
            mseWarehouseCollection.Find();
            if (!mseWarehouseCollection.IsEmpty)
            {
                this.mseWarehouse = mseWarehouseCollection.First;
                isFound = true;
            }
            else
            {
                // The new record is keyed to the warehouse but is stored only when Update is
                // called after a save.
                this.mseWarehouse = MseWarehouseFactory.Factory.CreateNew();
                this.mseWarehouse.WarehouseDbKey = oWarehouse.PrimaryKey.GetDbKey();
                isFound = true;
            }

            return isFound;
        }

		 /// <summary>
        /// To Show the form on clicking the button.
        /// </summary>
        /// <param name="sender">
        /// Button which sends the event.
        /// </param>
        /// <param name="args">
        /// An EventArgs object.
        /// </param>
        private void ContactsButton_Click(object sender, EventArgs args)
        {
            bool bSave = true;
            /*The warehouse must be saved to store warehouse contact information*/
            if (this.maintainWarehouseDetailsForm.Warehouse.IsNew)
            {
                //// Ask the user if they want to confirm this messages is clicked.
                //// If using messagebox then the name of the form will be prefixed 
                //// as it is not owning form
                DialogResult result = System.Windows.Forms.MessageBox.Show(
                    WarehouseMustBeSavedException.GetMessage,
                    Sage.Manufacturing.Application.Instance.Title,
                    MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    bSave = false;
                    return;
                }

                // Contacts open only if this save succeeds.
                bSave = this.maintainWarehouseDetailsForm.Save();
            }

            if (bSave)
            {
				// The warehouse is reassigned because the save may have replaced the unsaved
				// instance.
				this.contactDetailsCoordinator.Warehouse = this.maintainWarehouseDetailsForm.Warehouse;
                this.contactDetailsCoordinator.LoadContactsForm();
            }
        }
    }
}
