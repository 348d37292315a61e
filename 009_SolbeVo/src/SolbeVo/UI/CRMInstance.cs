/*
 * Wizard page that fills a drop-down with CRM instances read by RegistryReader and prefills its
 * text from the stored instance name. Picking an entry stores that instance's CRMRootPath in the
 * shared ApplicationParameters and turns on Next, which leads to ReadyToUpgrade. Back returns to
 * Welcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolbeVo.BusinessLogic;

namespace SolbeVo.UI
{
    public class CRMInstance : WizardContent
    {
        private IContainer components;
        private Label label1;
        private ComboBox dp_instance;
        private Label instanceLabel;

        public override bool BackButtonEnabled
        {
            get { return true; }
        }

        public override bool NextButtonEnabled
        {
            // Next starts off; the selection handler turns it on once an instance is picked.
            get { return false; }
        }

        public override bool CancelButtonEnabled
        {
            get { return true; }
        }

        public override WizardContent BackWizardContent
        {
            // A new page object is built on each navigation, so values persist only through
            // _wizard.ApplicationParameters.
            get { return new Welcome(_wizard); }
        }

        public override WizardContent NextWizardContent
        {
            get { return new ReadyToUpgrade(_wizard); }
        }

        /// <summary>
        /// Items are added to dp_instance in this list's order, so a combo index finds the matching
        /// entry here.
        /// </summary>
        private System.Collections.Generic.List<SolbeVo.BusinessLogic.CRMInstance> CRMInstances = new System.Collections.Generic.List<SolbeVo.BusinessLogic.CRMInstance>();

        public CRMInstance(IWizard wizard)
            : base(wizard)
        {
            InitializeComponent();            

            try
            {
                // Shows the stored instance name as text only; CRMRootPath is set just by the
                // selection handler.
                dp_instance.Text = _wizard.ApplicationParameters.Instance;

                CRMInstances = RegistryReader.CRMInstances();
                foreach (BusinessLogic.CRMInstance currentItem in CRMInstances)
                    dp_instance.Items.Add(currentItem.Name);
            }
            catch (Exception exception)
            {
                // A read failure is reported and the page still opens, keeping whatever items were
                // added.
                MessageBox.Show(exception.Message, "Can not read CRM instances."); 
            }
            
        }

        private void dp_instance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: picking the second entry gives SelectedIndex 1, so
            // CRMInstances[1].CRMRootPath is stored.
            _wizard.ApplicationParameters.CRMRootPath = CRMInstances.ElementAt(((ComboBox)sender).SelectedIndex).CRMRootPath;
            _wizard.SetNextButtonStatus(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dp_instance = new ComboBox();
            this.instanceLabel = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(197, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(145, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sage 200 CRM Instance";
            // 
            // dp_instance
            // 
            this.dp_instance.FormattingEnabled = true;
            this.dp_instance.Location = new Point(281, 89);
            this.dp_instance.Name = "dp_instance";
            this.dp_instance.Size = new Size(155, 21);
            this.dp_instance.TabIndex = 30;
            this.dp_instance.SelectedIndexChanged += new EventHandler(this.dp_instance_SelectedIndexChanged);
            // 
            // instanceLabel
            // 
            this.instanceLabel.AutoSize = true;
            this.instanceLabel.Location = new Point(184, 94);
            this.instanceLabel.Name = "instanceLabel";
            this.instanceLabel.Size = new Size(78, 13);
            this.instanceLabel.TabIndex = 28;
            this.instanceLabel.Text = "CRM Instance:";
            // 
            // CRMInstance
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dp_instance);
            this.Controls.Add(this.instanceLabel);
            this.Controls.Add(this.label1);
            this.Name = "CRMInstance";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
