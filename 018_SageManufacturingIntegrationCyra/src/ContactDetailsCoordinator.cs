/*
 * Attaches one contact record to a product group, stock item or warehouse, with ContactMode
 * deciding which. Each of these has a companion Mse record. The companion is found by key lookup
 * or query and cached in a field, or created new and unsaved when none matches. MseContact picks
 * the companion for the current mode and creates an unsaved contact on it when it has none, and
 * every contact field property reads and writes through that contact. PerformUpdate builds the
 * full name, saves the contact, then links it to the companion and saves that. DeleteContact
 * detaches and saves the companion before deleting the contact.
 */
using Sage.Manufacturing.BusinessObjects;
using Sage.ObjectStore;
using Sage.Manufacturing.BusinessObjects.Stock;
using MideRio.Common;
using MideRio.Common.Forms;
using Sage.Manufacturing.BusinessObjects.Contacts;
using Sage.Manufacturing.Forms;
using Sage.Manufacturing.Controls;
using Sage.Manufacturing.BusinessObjects.Contacts.Factories;
using Sage.Manufacturing.BusinessObjects.Stock.Factories;
using Sage.Common.UI;
using Sage.Common.Controls;

namespace Sage.Manufacturing.Integration.Cyralia
{
    /// <summary>
    /// Holds the current source entity, its cached companion and the mode. Setting an entity
    /// property switches the mode to match it.
    /// </summary>
    public class ContactDetailsCoordinator : Manufacturing.ObjectStore.MetaDataObject
    {
        #region "Fields"

        /// <summary>
        /// Source entities. Only the one matching ContactMode is used when saving, and their
        /// getters substitute a blank instance when unset.
        /// </summary>
        MideRio.Stock.ProductGroup _productGroup;
        MideRio.Stock.StockItem _stockItem;
        MideRio.Stock.Warehouse _warehouse;
        ContactMode _contactMode;
        /// <summary>
        /// Cached companions. Null means not looked up yet, and the lazy getters, MseContact and
        /// PerformUpdate fill them on demand.
        /// </summary>
        MseProductGroup _mseProductGroup;
        MseStockItem _mseStockItem;
        MseWarehouse _mseWarehouse;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Leaves the mode at its enum default and every field null. A later entity property
        /// assignment sets both the entity and the mode.
        /// </summary>
        public ContactDetailsCoordinator()
        {
        }

        /// <summary>
        /// Sets only the mode. No entity or companion is loaded until a property or MseContact
        /// needs one.
        /// </summary>
        public ContactDetailsCoordinator(ContactMode oContactMode)
        {
            _contactMode = oContactMode;
        }

        /// <summary>
        /// Assigns the field rather than the ProductGroup property, so the setter's query does not
        /// run. GetMseProductGroup does a keyed lookup instead.
        /// </summary>
        public ContactDetailsCoordinator(MideRio.Stock.ProductGroup oProductGroup)
        {


            _productGroup = oProductGroup;
            ContactMode = ContactMode.ProductGroup;

            // If this lookup leaves the companion null, the MseProductGroup getter falls back to
            // SetMseProductGroup on first use.
            GetMseProductGroup();
        }

        public ContactDetailsCoordinator(MideRio.Stock.StockItem oStockItem)
        {
            _stockItem = oStockItem;

            ContactMode = ContactMode.StockItem;

            // May leave _mseStockItem null. The MseStockItem getter then retries and creates a new
            // record if the code is still not found.
            GetMseStockItem();
        }

        public ContactDetailsCoordinator(MideRio.Stock.Warehouse oWarehouse)
        {
            _warehouse = oWarehouse;
            ContactMode = ContactMode.Warehouse;

            // Unlike the other two constructors, this path always ends with a companion, either
            // found or newly created.
            GetMseWarehouse();

        }

        #endregion

        #region "Properties"

        public ContactMode ContactMode
        {
            get
            {
                return _contactMode;
            }
            set
            {
                _contactMode = value;
            }
        }

        public MseStockItem MseStockItem
        {
            // Lazy lookup by stock code, creating a new unsaved record when none is found.
            get { if (_mseStockItem == null) SetMseStockItem(); return _mseStockItem; }
            set { _mseStockItem = value; }
        }

        public MseProductGroup MseProductGroup
        {
            // Same lazy pattern as MseStockItem, but the lookup is a query on the product group's
            // database key instead of a code.
            get { if (_mseProductGroup == null) SetMseProductGroup(); return _mseProductGroup; }
            set { _mseProductGroup = value; }
        }

        public MideRio.Stock.ProductGroup ProductGroup
        {
            get
            {
                // Never returns null. An unset group is replaced by a blank instance that stays
                // cached, so later lookups use that blank record.
                if (_productGroup == null)
                {
                    _productGroup = new MideRio.Stock.ProductGroup();
                }

                return _productGroup;
            }
            // Switches the mode and immediately replaces the companion with the first query match
            // or a new record. Needs a non-null value, because its primary key is read for the
            // filter.
            set
            {
                _productGroup = value;
                this.ContactMode = ContactMode.ProductGroup;

                MseProductGroupCollection oMseProductGroups = MseProductGroupCollectionFactory.Factory.CreateNew();
                oMseProductGroups.Query.Filters.Add(new Filter("ProductGroup", ((PersistentObject)value).PrimaryKey.GetDbKey()));
                oMseProductGroups.Find();

                if (!oMseProductGroups.IsEmpty)
                {
                    _mseProductGroup = oMseProductGroups.First;
                }
                else
                {
                    _mseProductGroup = MseProductGroupFactory.Factory.CreateNew();
                }
            }
        }

        public MideRio.Stock.StockItem StockItem
        {
            get
            {
                if (_stockItem == null)
                {
                    _stockItem = new MideRio.Stock.StockItem();
                }

                return _stockItem;
            }
            set
            {
                // A null item is ignored, so the previous item, mode and companion all stay as
                // they were.
                if (value == null)
                {
                    return;
                }

                _stockItem = value;
                ContactMode = ContactMode.StockItem;

                // Reloads the companion by the new item's code, so a companion left over from an
                // earlier item is discarded.
                SetMseStockItem();
            }
        }

        /// <summary>
        /// Indexes a fresh collection by the current item's code, going through the StockItem
        /// getter so a blank item is used if none was set. A miss yields a new unsaved record.
        /// </summary>
        private void SetMseStockItem()
        {
            MseStockItemCollection mseStockItems = MseStockItemCollectionFactory.Factory.CreateNew();
            _mseStockItem = mseStockItems[this.StockItem.Code];
            if (_mseStockItem == null)
                _mseStockItem = MseStockItemFactory.Factory.CreateNew();
        }

        /// <summary>
        /// Filters on the group's database key and takes the first match. An empty result gives a
        /// new unsaved record that PerformUpdate later fills in and saves.
        /// </summary>
        private void SetMseProductGroup()
        {
            MseProductGroupCollection mseProductGroups = MseProductGroupCollectionFactory.Factory.CreateNew();
            mseProductGroups.Query.Filters.Add(new Filter("ProductGroupDbKey", ((PersistentObject)this.ProductGroup).PrimaryKey.GetDbKey()));
            mseProductGroups.Find();
            if (mseProductGroups.IsEmpty)
            {
                _mseProductGroup = MseProductGroupFactory.Factory.CreateNew();
                return;
            }
            _mseProductGroup = mseProductGroups.First;
        }

        public MideRio.Stock.Warehouse Warehouse
        {
            get
            {
                if (_warehouse == null)
                {
                    _warehouse = new MideRio.Stock.Warehouse();
                }

                return _warehouse;
            }
            // Same pattern as the ProductGroup setter: switch the mode, then query by the
            // warehouse's key or create a new companion. A null value cannot be used here.
            set
            {
                _warehouse = value;
                ContactMode = ContactMode.Warehouse;

                MseWarehouseCollection oMseWarehouses = MseWarehouseCollectionFactory.Factory.CreateNew();
                oMseWarehouses.Query.Filters.Add(new Filter("Warehouse", ((PersistentObject)value).PrimaryKey.GetDbKey()));
                oMseWarehouses.Find();

                if (!oMseWarehouses.IsEmpty)
                {
                    _mseWarehouse = oMseWarehouses.First;
                }
                else
                {
                    _mseWarehouse = MseWarehouseFactory.Factory.CreateNew();
                }
            }
        }

        /// <summary>
        /// Builds a new button on every read. The ampersand makes the letter after it the keyboard
        /// access key.
        /// </summary>
        public static Manufacturing.Controls.Button ContactsButton
        {
            get
            {
                Manufacturing.Controls.Button oButton = new Manufacturing.Controls.Button();
                oButton.Name = "buttonContactDetails";
                oButton.Text = "Co&ntact Details...";
                oButton.ShowEllipses = true;
                return oButton;
            }
        }

        /// <summary>
        /// The three detail collections come straight from the current contact. Reading any of them
        /// can create an unsaved contact through MseContact.
        /// </summary>
        public MseContactValueCollection InternetDetails
        {
            get
            {
                return MseContact.InternetValues;
            }
        }

        public MseContactValueCollection TelephoneDetails
        {
            get
            {
                return MseContact.TelephoneValues;
            }
        }

        public MseContactAddressCollection AddressDetails
        {
            get
            {
                return MseContact.MseContactAddresses;
            }
        }

        /// <summary>
        /// PerformUpdate overwrites this with the name composed from the salutation and name parts,
        /// so a value set here does not survive a save.
        /// </summary>
        public string ContactName
        {
            get
            {
                return MseContact.ContactName;
            }
            set
            {
                MseContact.ContactName = value;
            }
        }

        /// <summary>
        /// The getter fetches the salutation by its stored code on every read. The setter keeps
        /// only the code, so it needs a non-null value.
        /// </summary>
        public MideRio.TradeLedger.Salutation ContactSalutation
        {
            get
            {
                return MideRio.TradeLedger.SalutationFactory.Factory.FetchWithSalutationCode(MseContact.SalutationCode);
            }
            set
            {
                MseContact.SalutationCode = value.Code;
            }
        }

        /// <summary>
        /// The first, middle and last names, together with the salutation, make up the name
        /// GetFullContactName composes.
        /// </summary>
        public string ContactFirstName
        {
            get
            {
                return MseContact.ContactFirstName;
            }
            set
            {
                MseContact.ContactFirstName = value;
            }
        }

        public string ContactMiddleName
        {
            get
            {
                return MseContact.ContactMiddleName;
            }
            set
            {
                MseContact.ContactMiddleName = value;
            }
        }

        public string ContactLastName
        {
            get
            {
                return MseContact.ContactLastName;
            }
            set
            {
                MseContact.ContactLastName = value;
            }
        }

        public string JobTitle
        {
            get
            {
                return MseContact.JobTitle;
            }
            set
            {
                MseContact.JobTitle = value;
            }
        }

        public string Department
        {
            get
            {
                return MseContact.Department;
            }
            set
            {
                MseContact.Department = value;
            }
        }

        public MseContact MseContact
        {

            get
            {
                // Stock item mode: if the companion has no contact, retry the lookup, reuse an
                // existing contact, and otherwise create one.
                if (this.ContactMode == ContactMode.StockItem)
                {
                    if (MseStockItem.MseContact == null)
                    {
                        if (_stockItem != null && _mseStockItem == null)
                            SetMseStockItem();
                        if (_mseStockItem != null && _mseStockItem.MseContact != null)
                        {
                            // Load the already existing record. 
                            MseStockItem.MseContact = _mseStockItem.MseContact;
                        }

                        // The contact made here exists only in memory. Merely reading a contact
                        // field can therefore create one, and it is stored only by PerformUpdate.
                        if (MseStockItem.MseContact == null)
                            MseStockItem.MseContact = MseContactFactory.Factory.CreateNew();
                        // Don't save just yet...
                    }

                    return MseStockItem.MseContact;
                }
                else if (this.ContactMode == ContactMode.ProductGroup)
                {
                    // Product group mode follows the same steps as the stock item branch, using
                    // the product group companion.
                    if (MseProductGroup.MseContact == null)
                    {
                        if (_productGroup != null && _mseProductGroup == null)
                            SetMseProductGroup();
                        if (_mseProductGroup != null && _mseProductGroup.MseContact != null)
                        {
                            // Load the already existing record. 
                            MseProductGroup.MseContact = _mseProductGroup.MseContact;
                        }

                        if (MseProductGroup.MseContact == null)
                            MseProductGroup.MseContact = MseContactFactory.Factory.CreateNew();
                        // Don't save just yet...
                    }

                    return MseProductGroup.MseContact;
                }
                else
                {
                    // Now, what if there's no MseWarehouse?
                    if (_mseWarehouse == null)
                        _mseWarehouse = MseWarehouseFactory.Factory.CreateNew();

                    // Any mode other than StockItem or ProductGroup uses the warehouse companion.
                    // The companion and the contact are created on demand.
                    if (_mseWarehouse.MseContact == null)
                    {
                        _mseWarehouse.MseContact = MseContactFactory.Factory.CreateNew();
                    }

                    return _mseWarehouse.MseContact;
                }

            }
            // Writes the contact onto the current mode's companion. The warehouse branch reads
            // _mseWarehouse directly, so in that mode a companion must already be loaded.
            set
            {
                if (this.ContactMode == ContactMode.StockItem)
                {
                    MseStockItem.MseContact = value;
                }
                else if (this.ContactMode == ContactMode.ProductGroup)
                {
                    MseProductGroup.MseContact = value;
                }
                else
                {
                    _mseWarehouse.MseContact = value;
                }
            }
        }

        public MseContactRole MseContactRole
        {
            get
            {
                return MseContact.MseContactRole;
            }
            set
            {
                MseContact.MseContactRole = value;
            }
        }

        /// <summary>
        /// Reports true when the contact or any of its address, internet or telephone collections
        /// is dirty. For example, adding only a phone number makes TelephoneValues dirty, so the
        /// result is true. Reading MseContact here may first create a new contact.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                bool isDirty = false;

                if (MseContact != null)
                {
                    if (MseContact.IsDirty)
                    {
                        isDirty = true;
                    }
                }

                if (MseContact.MseContactAddresses != null)
                {
                    if (MseContact.MseContactAddresses.IsDirty)
                    {
                        isDirty = true;
                    }
                }

                if (MseContact.InternetValues != null)
                {
                    if (MseContact.InternetValues.IsDirty)
                    {
                        isDirty = true;
                    }
                }

                if (MseContact.TelephoneValues != null)
                {
                    if (MseContact.TelephoneValues.IsDirty)
                    {
                        isDirty = true;
                    }
                }
                return isDirty;
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// A keyed lookup by the group's code with no fallback, unlike SetMseProductGroup. A miss
        /// is handled later by the lazy getter.
        /// </summary>
        private void GetMseProductGroup()
        {
            MseProductGroupCollection mseProductGroups = MseProductGroupCollectionFactory.Factory.CreateNew();
            _mseProductGroup = mseProductGroups[(Sage.Common.Data.DbKey)ProductGroup.Code];
        }

        /// <summary>
        /// A keyed lookup by stock code with no fallback. The MseStockItem getter creates a record
        /// if this finds none.
        /// </summary>
        private void GetMseStockItem()
        {
            MseStockItemCollection oMseStockItems = MseStockItemCollectionFactory.Factory.CreateNew();
            _mseStockItem = oMseStockItems[StockItem.Code];
        }

        private void GetMseWarehouse()
        {
            // Keeps an already cached companion, so PerformUpdate's call does not replace a record
            // whose contact has just been set.
            if (_mseWarehouse != null)
            {
                return;
            }
            MseWarehouseCollection warehouses = MseWarehouseCollectionFactory.Factory.CreateNew();
            // Reads _warehouse directly rather than through the getter, so it needs a warehouse to
            // have been supplied.
            warehouses.Query.Filters.Add(new Filter("Warehouse", ((PersistentObject)_warehouse).PrimaryKey.GetDbKey()));
            warehouses.Find();

            if (!warehouses.IsEmpty)
            {
                _mseWarehouse = warehouses.First;
            }
            else
            {
                _mseWarehouse = Sage.Manufacturing.BusinessObjects.Stock.Factories.MseWarehouseFactory.Factory.CreateNew();
            }
        }

        /// <summary>
        /// Joins the salutation description and the three name parts with single spaces and no
        /// trimming. "Mr", "John", "" and "Smith" give "Mr John  Smith", with two spaces where the
        /// middle name is empty.
        /// </summary>
        private string GetFullContactName()
        {
            string ReturnName = this.ContactSalutation.Description + " " + this.ContactFirstName +
                " " + this.ContactMiddleName + " " + this.ContactLastName;

            return ReturnName;
        }

        /// <summary>
        /// Joins the country code, area code and subscriber number with spaces. For example, 44,
        /// 0191 and 1234567 give "44 0191 1234567".
        /// </summary>
        private static string GetFullTelephoneNumber(MseContactValue value)
        {
            string sFullPhoneNumber;
            sFullPhoneNumber = value.ContactValueCountryCode +
                " " + value.ContactValueAreaCode + " " + value.ContactValueSubscriberNumber;

            return sFullPhoneNumber;
        }

        public bool PerformUpdate()
        {

            // The name is composed first so the contact saved below carries it.
            this.ContactName = this.GetFullContactName();

            // Runs in every mode. Outside stock item mode it builds a companion from the StockItem
            // getter's blank item.
            if (_mseStockItem == null)
                SetMseStockItem();

            MseContact.Validate();
            // The contact is saved before the companion, so the companion update in the switch
            // refers to a stored contact.
            MseContact.Update();
            switch (this.ContactMode)
            {
                case ContactMode.ProductGroup:
                    _mseProductGroup.MseContact = MseContact;
                    // Copies the parent's key onto the companion, so a newly created companion
                    // gets linked to its group when saved.
                    _mseProductGroup.ProductGroupID = (long)ProductGroup.PrimaryKey.GetDbKey();
                    _mseProductGroup.Update();
                    break;
                case ContactMode.StockItem:
                    _mseStockItem.MseContact = MseContact;
                    _mseStockItem.StockCode = StockItem.Code;
                    _mseStockItem.Update();
                    break;
                case ContactMode.Warehouse:
                    // Loads the warehouse companion only if none is cached, then stores the
                    // contact and the warehouse's key before saving.
                    GetMseWarehouse();
                    _mseWarehouse.MseContact = MseContact;
                    _mseWarehouse.WarehouseDbKey = Warehouse.PrimaryKey.GetDbKey();
                    _mseWarehouse.Update();
                    break;
                default:
                    break;
            }

            // Returns true on every completed run. Failures from the calls above surface as
            // exceptions, since none are caught here.
            return true;
        }

        public void LoadContactsForm()
        {
            // Opens the form in editable mode.
            LoadContactsForm(false);
        }

        public void LoadContactsForm(bool viewOnly)
        {
            // The form receives this coordinator and the view-only flag, so edits made in it go
            // through this object's properties and PerformUpdate.
            FormArguments args =
                new FormArguments(new object[] { this, viewOnly }, typeof(object));

            System.Windows.Forms.Form form = Application.Instance.FormLauncher.Fetch(ManufacturingArea.BillOfMaterials, "ContactDetailsForm", args);
            Application.Instance.FormLauncher.ShowDialog(form, null);
        }

        public void DeleteContact()
        {
            // A contact that was never saved is left alone, and nothing is deleted or detached.
            if (!MseContact.IsNew)
            {
                // Captured before detaching, because once the companion's reference is cleared,
                // the MseContact getter would create a fresh contact instead.
                MseContact contact = MseContact;
                // Each companion is detached and saved before the contact is deleted, so no saved
                // companion points at a deleted contact.
                switch (this.ContactMode)
                {
                    case ContactMode.ProductGroup:
                        _mseProductGroup.MseContact = null;
                        _mseProductGroup.Update();
                        break;
                    case ContactMode.StockItem:
                        _mseStockItem.MseContact = null;
                        _mseStockItem.Update();
                        break;
                    case ContactMode.Warehouse:
                        _mseWarehouse.MseContact = null;
                        _mseWarehouse.Update();
                        break;
                    default:
                        break;
                }
                contact.Delete();
                // Clears the companion's reference through the setter. The next read of MseContact
                // creates a new unsaved contact.
                MseContact = null;
            }
        }

        #endregion

    }


}
