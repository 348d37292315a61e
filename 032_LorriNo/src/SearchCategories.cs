/*
 * Ties ten drop-down lists of search categories to properties of a shared BISettings object.
 * SetDataSource fills every list with the same choices: a blank first entry, then the string form
 * of each code passed in. Each SetSearchCategoryNBinding then binds one list's SelectedItem to a
 * caller-named property of the Settings object, which carries values both ways between list and
 * property. Settings has to be assigned before the binding calls, which do nothing while it is
 * null. A binding call can be repeated to switch a list to another property.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorriNo
{
    public partial class SearchCategories : UserControl
    {
        /// <summary>
        /// Source object for every binding made here. Assigning a new one through Settings leaves
        /// existing bindings on the old object until each Set method is called again.
        /// </summary>
        private BISettings oBISettings;

        public SearchCategories()
        {
            InitializeComponent();
        }

        public BISettings Settings
        {
            get { return oBISettings; }
            set { oBISettings = value; }
        }
        /// <summary>
        /// Rebuilds all ten lists from scratch, so it can be called again when the codes change.
        /// For three codes, each box ends with four items: the blank at index 0 and the codes at 1
        /// to 3. Items are stored as strings from ToString, not as the original objects.
        /// </summary>
        public void SetDataSource(System.Collections.ArrayList Codes)
        {
            // Clearing the items also clears each box's current selection.
            comboBoxSearchCategory1.Items.Clear();
            comboBoxSearchCategory2.Items.Clear();
            comboBoxSearchCategory3.Items.Clear();
            comboBoxSearchCategory4.Items.Clear();
            comboBoxSearchCategory5.Items.Clear();
            comboBoxSearchCategory6.Items.Clear();
            comboBoxSearchCategory7.Items.Clear();
            comboBoxSearchCategory8.Items.Clear();
            comboBoxSearchCategory9.Items.Clear();
            comboBoxSearchCategory10.Items.Clear();
                            
            // The blank entry comes first so a category can be left unset. The boxes use
            // DropDownList style, so users can pick only listed items.
            comboBoxSearchCategory1.Items.Add("");
            comboBoxSearchCategory2.Items.Add("");
            comboBoxSearchCategory3.Items.Add("");
            comboBoxSearchCategory4.Items.Add("");
            comboBoxSearchCategory5.Items.Add("");
            comboBoxSearchCategory6.Items.Add("");
            comboBoxSearchCategory7.Items.Add("");
            comboBoxSearchCategory8.Items.Add("");
            comboBoxSearchCategory9.Items.Add("");
            comboBoxSearchCategory10.Items.Add("");

            
            // A null Codes list throws here, after every box has already been cleared and given
            // its blank entry. An empty list leaves only the blank.
            for (int i = 0; i < Codes.Count; i++)
            {
                comboBoxSearchCategory1.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory2.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory3.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory4.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory5.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory6.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory7.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory8.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory9.Items.Add(Codes[i].ToString());
                comboBoxSearchCategory10.Items.Add(Codes[i].ToString());
            }
        }

        /// <summary>
        /// The existing SelectedItem binding is removed first because the bindings collection
        /// rejects a second binding on the same control property. sProperty must name a property of
        /// BISettings.
        /// </summary>
        public void SetSearchCategory1Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory1.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory1.DataBindings.Remove(comboBoxSearchCategory1.DataBindings["SelectedItem"]);
                }
                // The binding uses the field, which holds the same object the null check read
                // through Settings.
                comboBoxSearchCategory1.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        /// <summary>
        /// Methods for boxes 2 to 10 repeat the same remove-then-add steps, each on its own box,
        /// and nothing links the property names used.
        /// </summary>
        public void SetSearchCategory2Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory2.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory2.DataBindings.Remove(comboBoxSearchCategory2.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory2.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory3Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory3.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory3.DataBindings.Remove(comboBoxSearchCategory3.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory3.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory4Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory4.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory4.DataBindings.Remove(comboBoxSearchCategory4.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory4.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory5Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory5.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory5.DataBindings.Remove(comboBoxSearchCategory5.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory5.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory6Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory6.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory6.DataBindings.Remove(comboBoxSearchCategory6.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory6.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory7Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory7.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory7.DataBindings.Remove(comboBoxSearchCategory7.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory7.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory8Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory8.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory8.DataBindings.Remove(comboBoxSearchCategory8.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory8.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory9Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory9.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory9.DataBindings.Remove(comboBoxSearchCategory9.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory9.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
        public void SetSearchCategory10Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (comboBoxSearchCategory10.DataBindings["SelectedItem"] != null)
                {
                    comboBoxSearchCategory10.DataBindings.Remove(comboBoxSearchCategory10.DataBindings["SelectedItem"]);
                }
                comboBoxSearchCategory10.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
    }
}
