// Stand-in for the ERP host's WinForms control library (Sage.Common.Controls): only the members
// the parts use, over the plain WinForms controls.
using System.Windows.Forms;

namespace Sage.Common.Controls
{
    public enum ButtonAlignmentInContainer
    {
        Left,
        Right
    }

    public enum ControlAlignmentInContainer
    {
        Left,
        Right
    }

    public enum ButtonType
    {
        Normal,
        Ok,
        Cancel
    }

    public class Button : System.Windows.Forms.Button
    {
        public ButtonAlignmentInContainer Alignment { get; set; }
        public ControlAlignmentInContainer ControlAlignment { get; set; }

        private ButtonType _type;

        /// <summary>A Cancel button answers DialogResult.Cancel, an Ok button DialogResult.OK.</summary>
        public ButtonType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                DialogResult = value == ButtonType.Cancel ? DialogResult.Cancel : value == ButtonType.Ok ? DialogResult.OK : DialogResult.None;
            }
        }
    }

    public class Label : System.Windows.Forms.Label
    {
        private string _toolTip = string.Empty;
        private ToolTip _tip;

        /// <summary>Text shown when the mouse rests on the label.</summary>
        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value ?? string.Empty;
                if (_tip == null)
                {
                    _tip = new System.Windows.Forms.ToolTip();
                }
                _tip.SetToolTip(this, _toolTip);
            }
        }

        /// <summary>
        /// Takes at least the size its text needs in its font: Mono draws no line that does not fit the label's
        /// height and wraps a text wider than the label, and the fonts here are wider than the host's.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, System.Math.Max(width, PreferredWidth), System.Math.Max(height, PreferredHeight), specified);
        }
    }

    public class ProgressBar : System.Windows.Forms.ProgressBar
    {
    }
}

namespace Sage.Common.Controls
{
    /// <summary>Available: editable; Inactive: shown but read-only; Unavailable: shown disabled and not in use.</summary>
    public enum AvailabilityState
    {
        Available,
        Inactive,
        Unavailable
    }

    /// <summary>A control whose availability the host (or an add-on) sets.</summary>
    public interface IAvailability
    {
        AvailabilityState State { get; }
        void SetState(AvailabilityState state);
    }

    /// <summary>What an enum list shows for each value: the value's name or its description.</summary>
    public enum DisplayMemberType
    {
        Type,
        Description
    }

    public class ListSubItem
    {
        public ListSubItem(string text)
        {
            Text = text ?? string.Empty;
        }

        public string Text { get; set; }

        /// <summary>Shows the cell as a link; clicking it raises the list's HyperlinkClick.</summary>
        public bool HyperlinkVisible { get; set; }
    }

    /// <summary>A row of a host list: the object it shows and its cells.</summary>
    public class ListItem
    {
        public ListItem(object dataSource, params string[] texts)
        {
            DataSource = dataSource;
            SubItems = new System.Collections.Generic.List<ListSubItem>();
            foreach (var t in texts)
                SubItems.Add(new ListSubItem(t));
        }

        public object DataSource { get; private set; }
        public System.Collections.Generic.List<ListSubItem> SubItems { get; private set; }
    }

    /// <summary>Asks subscribers to format one cell: they may change Value, and Cancel ends the formatting of the cell.</summary>
    public class ListItemFormatEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ListItemFormatEventArgs(int item, int subItem, object value)
        {
            Item = item;
            SubItem = subItem;
            Value = value;
        }

        public int Item { get; private set; }
        public int SubItem { get; private set; }
        public object Value { get; set; }
    }

    public delegate void ListItemFormatEventHandler(object sender, ListItemFormatEventArgs e);

    public class ListItemEventArgs : System.EventArgs
    {
        public ListItemEventArgs(int item, int subItem)
        {
            Item = item;
            SubItem = subItem;
        }

        public int Item { get; private set; }
        public int SubItem { get; private set; }
    }

    public delegate void HyperlinkClickEventHandler(object sender, ListItemEventArgs e);

    /// <summary>
    /// The host's data list: one row per data object. RefreshItems asks Format subscribers about every cell and
    /// shows the result (cells with a visible hyperlink underlined); clicking such a cell raises HyperlinkClick.
    /// </summary>
    public class DataList : ListView
    {
        private readonly System.Collections.Generic.List<ListItem> _items = new System.Collections.Generic.List<ListItem>();

        public DataList()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        public event ListItemFormatEventHandler Format;
        public event HyperlinkClickEventHandler HyperlinkClick;

        public new System.Collections.Generic.List<ListItem> Items
        {
            get { return _items; }
        }

        public ColumnHeader AddColumn(string caption, int width)
        {
            return Columns.Add(caption, width);
        }

        public void RefreshItems()
        {
            BeginUpdate();
            base.Items.Clear();
            for (int i = 0; i < _items.Count; i++)
            {
                var row = _items[i];
                ListViewItem view = null;
                for (int j = 0; j < row.SubItems.Count; j++)
                {
                    var args = new ListItemFormatEventArgs(i, j, row.SubItems[j].Text);
                    var handler = Format;
                    if (handler != null)
                        handler(this, args);
                    string text = System.Convert.ToString(args.Value);
                    if (view == null)
                    {
                        view = new ListViewItem(text) { UseItemStyleForSubItems = false };
                    }
                    else
                    {
                        view.SubItems.Add(text);
                    }
                    if (row.SubItems[j].HyperlinkVisible)
                    {
                        view.SubItems[j].ForeColor = System.Drawing.Color.Blue;
                        view.SubItems[j].Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Underline);
                    }
                }
                if (view != null)
                    base.Items.Add(view);
            }
            EndUpdate();
        }

        /// <summary>The text shown in a cell after formatting.</summary>
        public string ShownText(int item, int subItem)
        {
            return base.Items[item].SubItems[subItem].Text;
        }

        /// <summary>Clicks a cell: raises HyperlinkClick when the cell shows a hyperlink.</summary>
        public bool ClickCell(int item, int subItem)
        {
            if (item < 0 || item >= _items.Count || subItem < 0 || subItem >= _items[item].SubItems.Count || !_items[item].SubItems[subItem].HyperlinkVisible)
                return false;
            var handler = HyperlinkClick;
            if (handler != null)
                handler(this, new ListItemEventArgs(item, subItem));
            return true;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = HitTest(e.Location);
            if (hit.Item != null && hit.SubItem != null)
                ClickCell(hit.Item.Index, hit.Item.SubItems.IndexOf(hit.SubItem));
        }
    }
}
