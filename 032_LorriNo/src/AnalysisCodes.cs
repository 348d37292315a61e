/*
 * Lets a settings object take up to five analysis codes from one shared list. Callers assign
 * Settings, call SetDataSource to load the codes into all five lists, then bind each list's
 * SelectedItem to a named property of that object. A binding call made while Settings is null does
 * nothing.
 */
namespace LorriNo
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion

    public partial class AnalysisCodes : UserControl
    {
        /// <summary>
        /// Every binding targets this object, so it must be set before any SetAnalysisCodeNBinding
        /// call.
        /// </summary>
        private BISettings oBISettings = null;

        public AnalysisCodes()
        {
            this.InitializeComponent();
        }

        public BISettings Settings
        {
            get { return this.oBISettings; }
            set { this.oBISettings = value; }
        }

        /// <summary>
        /// Each list gets a leading empty string, so a code can be left blank, then each code's
        /// ToString text in order. For example, codes {A, B} give "", "A", "B". Clearing first
        /// stops repeated calls from duplicating items.
        /// </summary>
        public void SetDataSource(System.Collections.ArrayList Codes)
        {
            A1ComboBox.Items.Clear();
            A2ComboBox.Items.Clear();
            A3ComboBox.Items.Clear();
            A4ComboBox.Items.Clear();
            A5ComboBox.Items.Clear();

            A1ComboBox.Items.Add("");
            A2ComboBox.Items.Add("");
            A3ComboBox.Items.Add("");
            A4ComboBox.Items.Add("");
            A5ComboBox.Items.Add("");

            for (int x = 0; x < Codes.Count; x++)
            {
                A1ComboBox.Items.Add(Codes[x].ToString());
                A2ComboBox.Items.Add(Codes[x].ToString());
                A3ComboBox.Items.Add(Codes[x].ToString());
                A4ComboBox.Items.Add(Codes[x].ToString());
                A5ComboBox.Items.Add(Codes[x].ToString());
            }
        }

        /// <summary>
        /// Any earlier SelectedItem binding is removed first, since adding a second binding for the
        /// same property throws. The bound property should hold one of the loaded strings so a
        /// matching item can be selected.
        /// </summary>
        public void SetAnalysisCode1Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (A1ComboBox.DataBindings["SelectedItem"] != null)
                    A1ComboBox.DataBindings.Remove(A1ComboBox.DataBindings["SelectedItem"]);

                A1ComboBox.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }

        /// <summary>
        /// Same steps as SetAnalysisCode1Binding, applied to the second list.
        /// </summary>
        public void SetAnalysisCode2Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (A2ComboBox.DataBindings["SelectedItem"] != null)
                    A2ComboBox.DataBindings.Remove(A2ComboBox.DataBindings["SelectedItem"]);

                A2ComboBox.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }

        public void SetAnalysisCode3Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (A3ComboBox.DataBindings["SelectedItem"] != null)
                    A3ComboBox.DataBindings.Remove(A3ComboBox.DataBindings["SelectedItem"]);

                A3ComboBox.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }

        public void SetAnalysisCode4Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (A4ComboBox.DataBindings["SelectedItem"] != null)
                    A4ComboBox.DataBindings.Remove(A4ComboBox.DataBindings["SelectedItem"]);

                A4ComboBox.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }

        public void SetAnalysisCode5Binding(string sProperty)
        {
            if (Settings != null)
            {
                if (A5ComboBox.DataBindings["SelectedItem"] != null)
                    A5ComboBox.DataBindings.Remove(A5ComboBox.DataBindings["SelectedItem"]);

                A5ComboBox.DataBindings.Add("SelectedItem", oBISettings, sProperty);
            }
        }
    }
}
