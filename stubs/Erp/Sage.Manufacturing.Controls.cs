// Stand-in for the manufacturing module's WinForms controls (namespace Sage.Manufacturing.Controls and
// .Lookups): the host's control kinds over plain WinForms controls, taking part in the host's availability
// scheme (IAvailability); an enum combo box listing the values of an enum type named by Source; a number box;
// the cost heading lookup (lists the cost headings of the chosen kind); and the extender that gives controls
// texts with the configurable product names (MideRio.ConfigurableName).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Sage.Common.Controls;
using Sage.Manufacturing.BusinessObjects.SystemManager;
using Sage.ObjectStore;

namespace Sage.Manufacturing.Controls
{
    /// <summary>
    /// Gives controls texts built from a format and a configurable product name (e.g. "Default {0}" with the
    /// warehouse name): GenerateText sets each registered control's Text.
    /// </summary>
    public class ConfigurableNameExtender
    {
        private class Setting
        {
            public string Format = "{0}";
            public MideRio.ConfigurableNameFormatTypeEnum Modifier;
            public MideRio.ConfigurableNameTypeEnum Type;
        }

        private readonly Dictionary<System.Windows.Forms.Control, Setting> _settings = new Dictionary<System.Windows.Forms.Control, Setting>();

        private Setting For(System.Windows.Forms.Control control)
        {
            Setting s;
            if (!_settings.TryGetValue(control, out s))
                _settings[control] = s = new Setting();
            return s;
        }

        public void SetConfigurationFormat(System.Windows.Forms.Control control, string format)
        {
            For(control).Format = format;
        }

        public void SetConfigurationModifier(System.Windows.Forms.Control control, MideRio.ConfigurableNameFormatTypeEnum modifier)
        {
            For(control).Modifier = modifier;
        }

        public void SetConfigurationType(System.Windows.Forms.Control control, MideRio.ConfigurableNameTypeEnum type)
        {
            For(control).Type = type;
        }

        public void GenerateText()
        {
            foreach (var kv in _settings)
                kv.Key.Text = string.Format(kv.Value.Format, NameOf(kv.Value.Type, kv.Value.Modifier));
        }

        /// <summary>The (configured) name of a thing in the given form.</summary>
        public static string NameOf(MideRio.ConfigurableNameTypeEnum type, MideRio.ConfigurableNameFormatTypeEnum modifier)
        {
            string singular = MideRio.ConfigurableName.ReplaceDefaultWithConfigurableName(type == MideRio.ConfigurableNameTypeEnum.Location ? "Location" : "Warehouse");
            switch (modifier)
            {
                case MideRio.ConfigurableNameFormatTypeEnum.Plural:
                    return singular + "s";
                case MideRio.ConfigurableNameFormatTypeEnum.CAPITALISED_SINGULAR:
                    return singular.ToUpperInvariant();
                default:
                    return singular;
            }
        }
    }

    public class Button : Sage.Common.Controls.Button
    {
        private bool _showEllipses;

        /// <summary>Shows "..." after the text (the button opens a window).</summary>
        public bool ShowEllipses
        {
            get { return _showEllipses; }
            set
            {
                _showEllipses = value;
                if (value && !Text.EndsWith("..."))
                    Text += "...";
            }
        }
    }

    public class RadioButton : System.Windows.Forms.RadioButton, IAvailability
    {
        /// <summary>The value the button stands for.</summary>
        public object Value { get; set; }
        public AvailabilityState State { get; private set; }

        public void SetState(AvailabilityState state)
        {
            State = state;
            Enabled = state == AvailabilityState.Available;
        }
    }

    public class CheckBox : Sage.ObjectStore.Controls.CheckBox
    {
    }

    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }

    public class Panel : System.Windows.Forms.Panel
    {
    }

    public class GroupBox : System.Windows.Forms.GroupBox
    {
    }

    public class Label : Sage.Common.Controls.Label
    {
        /// <summary>The control the label captions (to its right).</summary>
        public Control AssociatedHorizontalControl { get; set; }
        public bool AcceleratorRequired { get; set; }
        public bool AutomaticallyAddAccelerator { get; set; }
    }

    /// <summary>A number box: shows its field's decimal places (SetField).</summary>
    public class NumberTextBox : Sage.ObjectStore.Controls.MaskedTextBox
    {
        public NumberTextBox()
        {
            DecimalPlaces = 2;
            TextAlign = HorizontalAlignment.Right;
        }

        public int DecimalPlaces { get; set; }
        public Field Field { get; private set; }

        public void SetField(Field field)
        {
            Field = field;
            var formatted = field as Sage.MMS.FormattedField;
            if (formatted != null)
                DecimalPlaces = formatted.DecimalPlaces;
        }

        /// <summary>Rounds what was typed to the decimal places.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal value;
            if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                Text = Math.Round(value, DecimalPlaces, MidpointRounding.AwayFromZero).ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture);
            base.OnValidating(e);
        }
    }

    /// <summary>One value of an enum as an EnumComboBox lists it.</summary>
    public class EnumItem
    {
        public EnumItem(object value)
        {
            UnderlyingValue = value;
            Type = value.ToString();
            Description = Type;
        }

        public object UnderlyingValue { get; private set; }
        public string Type { get; private set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>Lists the values of the enum type named by Source; DisplayMemberType picks the shown text.</summary>
    public class EnumComboBox : System.Windows.Forms.ComboBox, IAvailability
    {
        private string _source;
        private DisplayMemberType _displayMemberType;

        public EnumComboBox()
        {
            Enums = new List<EnumItem>();
        }

        public List<EnumItem> Enums { get; private set; }
        public AvailabilityState State { get; private set; }

        public string Source
        {
            get { return _source; }
            set
            {
                _source = value;
                var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(value, false)).FirstOrDefault(t => t != null);
                if (type == null || !type.IsEnum)
                    throw new ArgumentException("The enum type " + value + " is not loaded.");
                Enums = Enum.GetValues(type).Cast<object>().Select(v => new EnumItem(v)).ToList();
                Rebind();
            }
        }

        /// <summary>Setting it shows the items again (with their current descriptions).</summary>
        public DisplayMemberType DisplayMemberType
        {
            get { return _displayMemberType; }
            set
            {
                _displayMemberType = value;
                Rebind();
            }
        }

        private void Rebind()
        {
            object selected = SelectedValue;
            string valueMember = string.IsNullOrEmpty(ValueMember) ? "UnderlyingValue" : ValueMember;
            DataSource = null;
            DataSource = Enums.ToList();
            DisplayMember = "Description";
            ValueMember = valueMember;
            if (selected != null)
                SelectedValue = selected;
        }

        public void SetState(AvailabilityState state)
        {
            State = state;
            Enabled = state == AvailabilityState.Available;
        }
    }
}

namespace Sage.Manufacturing.Controls.Lookups
{
    public enum LookupMode
    {
        Unbound,
        BoundToDataSource
    }

    public enum CostHeadingDisplayTypes
    {
        All,
        ProductGroups,
        ProductionCosts
    }

    /// <summary>Chooses a cost heading (of the kinds TypesToDisplay names); CostHeading is a new heading while none is chosen.</summary>
    public class CostHeadingLookup : UserControl
    {
        private readonly System.Windows.Forms.ComboBox _list = new System.Windows.Forms.ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private CostHeadingDisplayTypes _types;
        private CostHeading _costHeading;

        public CostHeadingLookup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(_list);
            _list.SelectionChangeCommitted += (s, e) => CostHeading = _list.SelectedItem as CostHeading;
        }

        public event EventHandler CostHeadingChanged;

        public bool AlwaysWriteBack { get; set; }
        public LookupMode LookupMode { get; set; }

        /// <summary>The cost headings listed.</summary>
        public System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get { return _list.Items; }
        }

        public CostHeadingDisplayTypes TypesToDisplay
        {
            get { return _types; }
            set
            {
                _types = value;
                _list.Items.Clear();
                foreach (CostHeading heading in new CostHeadingCollection())
                    if (value == CostHeadingDisplayTypes.All
                        || value == CostHeadingDisplayTypes.ProductGroups && heading.UseForProductGroups
                        || value == CostHeadingDisplayTypes.ProductionCosts && heading.UseForProductionCosts)
                        _list.Items.Add(heading);
                ShowChoice();
            }
        }

        public CostHeading CostHeading
        {
            get { return _costHeading ?? new CostHeading(); }
            set
            {
                if (_costHeading == value || value != null && _costHeading != null && value.PrimaryKey == _costHeading.PrimaryKey)
                    return;
                _costHeading = value == null || value.IsNew ? null : value;
                ShowChoice();
                var handler = CostHeadingChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        private void ShowChoice()
        {
            _list.SelectedItem = _costHeading == null ? null : _list.Items.Cast<CostHeading>().FirstOrDefault(h => h.PrimaryKey == _costHeading.PrimaryKey);
        }
    }
}
