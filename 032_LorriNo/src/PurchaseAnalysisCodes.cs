/*
 * Two check boxes edit flags of a BISettings object through WinForms data binding. The host
 * assigns Settings, then calls each binding method with the name of a Settings property, and the
 * box then shows that property and writes the user's changes back to it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LorriNo
{
    public partial class PurchaseAnalysisCodes : UserControl
    {
        private BISettings oBISettings;

        public PurchaseAnalysisCodes()
        {
            InitializeComponent();
        }

        public BISettings Settings
        {
            get { return oBISettings; }
            set { oBISettings = value; }
        }

        public void SetSupplierAnalysisCodeBinding(string sProperty)
        {
            // Without Settings the call does nothing, so Settings must be assigned first.
            if (Settings != null)
            {
                // An existing Checked binding is removed first, because adding a second one for
                // the same control property throws.
                if (checkBoxShowNamedSupplierAnalysisCodes.DataBindings["Checked"] != null)
                {
                    checkBoxShowNamedSupplierAnalysisCodes.DataBindings.Remove(checkBoxShowNamedSupplierAnalysisCodes.DataBindings["Checked"]);
                }
                checkBoxShowNamedSupplierAnalysisCodes.DataBindings.Add("Checked", Settings, sProperty);
            }
        }

        public void SetPOPAnalysisCodeBinding(string sProperty)
        {
            if (Settings != null)
            {
                if (checkBoxShowNamedPOPAnalysisCodes.DataBindings["Checked"] != null)
                {
                    checkBoxShowNamedPOPAnalysisCodes.DataBindings.Remove(checkBoxShowNamedPOPAnalysisCodes.DataBindings["Checked"]);
                }
                checkBoxShowNamedPOPAnalysisCodes.DataBindings.Add("Checked", Settings, sProperty);
            }
        }
    }
}
