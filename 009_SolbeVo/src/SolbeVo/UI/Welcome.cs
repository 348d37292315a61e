using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeVo.UI
{
    /// <summary>
    /// First page: says what the wizard does. Next goes to the instance page.
    /// </summary>
    public class Welcome : WizardContent
    {
        private IContainer components;
        private Label label1;
        private Label lblIntroduction;

        public override bool NextButtonEnabled
        {
            get { return true; }
        }

        public override bool CancelButtonEnabled
        {
            get { return true; }
        }

        public override WizardContent NextWizardContent
        {
            get { return new CRMInstance(_wizard); }
        }

        public Welcome(IWizard wizard)
            : base(wizard)
        {
            InitializeComponent();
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
            this.lblIntroduction = new Label();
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
            this.label1.Text = "Welcome";
            // 
            // lblIntroduction
            // 
            this.lblIntroduction.Location = new Point(184, 50);
            this.lblIntroduction.Name = "lblIntroduction";
            this.lblIntroduction.Size = new Size(290, 180);
            this.lblIntroduction.TabIndex = 2;
            this.lblIntroduction.Text = "This wizard upgrades the Sage 200 CRM integration files of a CRM instance on this machine.\r\n\r\n" +
                "Close any CRM sessions before you continue.\r\n\r\nClick Next to choose the CRM instance.";
            // 
            // Welcome
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblIntroduction);
            this.Controls.Add(this.label1);
            this.Name = "Welcome";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
