using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeVo.UI
{
    /// <summary>
    /// Confirms the chosen instance folder. Next builds the Working page, which starts the upgrade.
    /// </summary>
    public class ReadyToUpgrade : WizardContent
    {
        private IContainer components;
        private Label label1;
        private Label lblReady;

        public override bool BackButtonEnabled
        {
            get { return true; }
        }

        public override bool NextButtonEnabled
        {
            get { return true; }
        }

        public override bool CancelButtonEnabled
        {
            get { return true; }
        }

        public override WizardContent BackWizardContent
        {
            get { return new CRMInstance(_wizard); }
        }

        public override WizardContent NextWizardContent
        {
            get { return new Working(_wizard); }
        }

        public ReadyToUpgrade(IWizard wizard)
            : base(wizard)
        {
            InitializeComponent();

            lblReady.Text = string.Format("The integration files will be upgraded in:\r\n\r\n{0}\r\n\r\nClick Next to start the upgrade.",
                _wizard.ApplicationParameters.CRMRootPath);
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
            this.lblReady = new Label();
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
            this.label1.Text = "Ready to Upgrade";
            // 
            // lblReady
            // 
            this.lblReady.Location = new Point(184, 50);
            this.lblReady.Name = "lblReady";
            this.lblReady.Size = new Size(290, 180);
            this.lblReady.TabIndex = 2;
            // 
            // ReadyToUpgrade
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblReady);
            this.Controls.Add(this.label1);
            this.Name = "ReadyToUpgrade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
