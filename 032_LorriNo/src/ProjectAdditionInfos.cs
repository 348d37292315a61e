/*
 * The constructor lays out 40 label and drop-down pairs, 26 pixels apart, one per slot. Each
 * drop-down is stored under its slot name and also carries that name in its Tag. The slot name is
 * used as a BISettings property name: SetupDataBindings reads the slot's current field through
 * reflection, and a user's pick is written back the same way. SetDataSource must run before
 * SetupDataBindings, since a selection can only be shown once the items exist. The binding flag
 * stops the code's own changes to SelectedIndex from being written into the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LorriNo
{
    /// <summary>
    /// The Project tab's additional information settings: one drop-down per BISettings slot (XDate1..10,
    /// XText1..10, XNum1..5, XTime1..5, XYesNo1..5, XID1..5). Each lists the company's additional
    /// information fields of the slot's kind; picking one puts a copy, mapped to the slot, into the settings.
    /// </summary>
    public class ProjectAdditionInfos : UserControl
    {
        /// <summary>
        /// Parallel to SlotCounts: the kind at each index has the slot count at the same index.
        /// </summary>
        private static readonly string[] Kinds = { "Date", "Text", "Num", "Time", "YesNo", "ID" };
        private static readonly int[] SlotCounts = { 10, 10, 5, 5, 5, 5 };

        /// <summary>
        /// Null until Settings is set; while it is null, SetupDataBindings and the selection
        /// handler do nothing.
        /// </summary>
        private BISettings oBISettings;
        private readonly Dictionary<string, ComboBox> comboBoxes = new Dictionary<string, ComboBox>();
        private bool binding;

        public ProjectAdditionInfos()
        {
            this.AutoScroll = true;
            this.Dock = DockStyle.Fill;
            // Rows start 8 pixels down, so the eleventh slot, XText1, sits at 8 + 10 * 26 = 268.
            int y = 8;
            for (int k = 0; k < Kinds.Length; k++)
            {
                for (int i = 1; i <= SlotCounts[k]; i++)
                {
                    // This must match a BISettings property name exactly, because GetProperty
                    // looks it up by this string; with no match GetProperty returns null and the
                    // call on it throws.
                    string slot = "X" + Kinds[k] + i;
                    Label label = new Label();
                    label.Text = Kinds[k] + " " + i;
                    label.Location = new Point(8, y + 3);
                    label.Size = new Size(90, 20);
                    ComboBox comboBox = new ComboBox();
                    comboBox.Name = "comboBox" + slot;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Location = new Point(100, y);
                    comboBox.Size = new Size(280, 21);
                    comboBox.Tag = slot;
                    comboBox.SelectedIndexChanged += new EventHandler(comboBox_SelectedIndexChanged);
                    this.Controls.Add(label);
                    this.Controls.Add(comboBox);
                    comboBoxes.Add(slot, comboBox);
                    y += 26;
                }
            }
        }

        public BISettings Settings
        {
            get { return oBISettings; }
            set { oBISettings = value; }
        }

        /// <summary>
        /// Fills each drop-down with a blank entry and the fields of its kind (a field whose type
        /// fits no kind is offered everywhere).
        /// </summary>
        public void SetDataSource(List<ProjectAdditionalInformation> infos)
        {
            binding = true;
            foreach (KeyValuePair<string, ComboBox> pair in comboBoxes)
            {
                ComboBox comboBox = pair.Value;
                comboBox.Items.Clear();
                // The blank entry is always at index 0; choosing it clears the slot.
                comboBox.Items.Add(new Choice(null));
                if (infos != null)
                {
                    string kind = KindOf(pair.Key);
                    foreach (ProjectAdditionalInformation info in infos)
                    {
                        string infoKind = KindOfType(info.PCAnalysisFieldTypeName);
                        // A field whose type maps to no kind gets a null kind, and the null test
                        // offers it in every drop-down.
                        if (infoKind == null || infoKind == kind)
                        {
                            comboBox.Items.Add(new Choice(info));
                        }
                    }
                }
                // Resets to the blank entry; the binding flag keeps this out of the settings.
                comboBox.SelectedIndex = 0;
            }
            binding = false;
        }

        /// <summary>Selects in each drop-down the field the settings hold for its slot.</summary>
        public void SetupDataBindings()
        {
            if (oBISettings == null)
            {
                return;
            }
            binding = true;
            foreach (KeyValuePair<string, ComboBox> pair in comboBoxes)
            {
                ProjectAdditionalInformation current = (ProjectAdditionalInformation)typeof(BISettings).GetProperty(pair.Key).GetValue(oBISettings, null);
                int index = 0;
                // Starts at 1 to skip the blank entry and compares by PCAnalysisFieldID; with no
                // match, or no current value, index stays 0 and the blank is shown.
                for (int i = 1; i < pair.Value.Items.Count; i++)
                {
                    if (current != null && ((Choice)pair.Value.Items[i]).Info.PCAnalysisFieldID == current.PCAnalysisFieldID)
                    {
                        index = i;
                        break;
                    }
                }
                // After SetDataSource there is always at least the blank entry; before it, the
                // list is empty and -1 clears the selection.
                pair.Value.SelectedIndex = pair.Value.Items.Count > 0 ? index : -1;
            }
            binding = false;
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (binding || oBISettings == null || comboBox.SelectedItem == null)
            {
                return;
            }
            string slot = (string)comboBox.Tag;
            ProjectAdditionalInformation chosen = ((Choice)comboBox.SelectedItem).Info;
            // The blank choice stores a fresh, empty object rather than null, so the slot still
            // gets an object that carries its mapping name.
            ProjectAdditionalInformation value = chosen == null ? new ProjectAdditionalInformation() : (ProjectAdditionalInformation)chosen.Clone();
            value.AdditionalInfoMappingName = slot;
            typeof(BISettings).GetProperty(slot).SetValue(oBISettings, value, null);
        }

        private static string KindOf(string slot)
        {
            foreach (string kind in Kinds)
            {
                // For "XNum4" the prefix "XNum" matches, and slot[4] is '4', a digit, so the kind
                // is "Num".
                if (slot.StartsWith("X" + kind) && char.IsDigit(slot[kind.Length + 1]))
                {
                    return kind;
                }
            }
            return null;
        }

        private static string KindOfType(string typeName)
        {
            // Spaces and slashes are dropped and the name is lowercased, so "Yes/No" becomes
            // "yesno" and maps to YesNo, and "Date Time" becomes "datetime" and maps to Date; the
            // first kind in array order wins.
            string t = (typeName ?? string.Empty).Replace(" ", string.Empty).Replace("/", string.Empty).ToLowerInvariant();
            foreach (string kind in Kinds)
            {
                if (t.StartsWith(kind.ToLowerInvariant()))
                {
                    return kind;
                }
            }
            return null;
        }

        /// <summary>A drop-down entry: a field, or the blank entry that leaves the slot unused.</summary>
        private class Choice
        {
            public readonly ProjectAdditionalInformation Info;

            public Choice(ProjectAdditionalInformation info)
            {
                Info = info;
            }

            public override string ToString()
            {
                return Info == null ? string.Empty : Info.PCAnalysisFieldName;
            }
        }
    }
}
