/*
 * One check box is bound to a BISettings property whose name the host passes in after setting
 * Settings. With no Settings, the binding call does nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LorriNo
{
    public partial class StockAnalysisCodes : UserControl
    {
        private BISettings oBISettings;

        public StockAnalysisCodes()
        {
            InitializeComponent();
        }

        public BISettings Settings
        {
            get { return oBISettings; }
            set { oBISettings = value; }
        }

        public void SetStockAnalysisCodeBinding(string sProperty)
        {
            if (Settings != null)
            {
                // A control allows only one binding per property, so any earlier Checked binding
                // is removed before the new one is added.
                if (checkBoxShowNamedStockAnalysisCodes.DataBindings["Checked"] != null)
                {
                    checkBoxShowNamedStockAnalysisCodes.DataBindings.Remove(checkBoxShowNamedStockAnalysisCodes.DataBindings["Checked"]);
                }
                checkBoxShowNamedStockAnalysisCodes.DataBindings.Add("Checked", Settings, sProperty);
            }
        }
    }
}
