/*
 * Two check boxes bind their Checked state to properties of a shared BISettings object. Settings
 * is set by the host, and each binding method names the Settings property its box reads from and
 * writes to, so the same control can serve different settings fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LorriNo
{
    public partial class SalesAnalysisCodes : UserControl
    {
        private BISettings oBISettings;

        public SalesAnalysisCodes()
        {
            InitializeComponent();
        }

        public BISettings Settings
        {
            get { return oBISettings; }
            // Replacing Settings leaves existing bindings on the old object until the binding
            // methods are called again.
            set { oBISettings = value; }
        }

        public void SetCustomerAnalysisCodeBinding(string sProperty)
        {
            if (Settings != null)
            {
                // Dropping the earlier Checked binding lets the method be called repeatedly to
                // re-point the box.
                if (checkBoxShowNamedCustomerAnalysisCodes.DataBindings["Checked"] != null)
                {
                    checkBoxShowNamedCustomerAnalysisCodes.DataBindings.Remove(checkBoxShowNamedCustomerAnalysisCodes.DataBindings["Checked"]);
                }
                checkBoxShowNamedCustomerAnalysisCodes.DataBindings.Add("Checked", Settings, sProperty);
            }
        }

        public void SetSOPAnalysisCodeBinding(string sProperty)
        {
            if (Settings != null)
            {
                if (checkBoxShowNamedSOPAnalysisCodes.DataBindings["Checked"] != null)
                {
                    checkBoxShowNamedSOPAnalysisCodes.DataBindings.Remove(checkBoxShowNamedSOPAnalysisCodes.DataBindings["Checked"]);
                }
                checkBoxShowNamedSOPAnalysisCodes.DataBindings.Add("Checked", Settings, sProperty);
            }
        }
    }
}
