using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeVo.UI
{
    /// <summary>
    /// Last page, reached from Working after a successful upgrade. Only Cancel (shown as Finish) is on.
    /// </summary>
    public class Complete : WizardContent
    {
        private IContainer components;
        private Label label1;
        private Label lblComplete;

        public override bool CancelButtonEnabled
        {
            get { return true; }
        }

        public Complete(IWizard wizard)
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
            this.lblComplete = new Label();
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
            this.label1.Text = "Upgrade Complete";
            // 
            // lblComplete
            // 
            this.lblComplete.Location = new Point(184, 50);
            this.lblComplete.Name = "lblComplete";
            this.lblComplete.Size = new Size(290, 180);
            this.lblComplete.TabIndex = 2;
            this.lblComplete.Text = "The CRM integration files have been upgraded.\r\n\r\nClick Finish to close the wizard.";
            // 
            // Complete
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblComplete);
            this.Controls.Add(this.label1);
            this.Name = "Complete";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
