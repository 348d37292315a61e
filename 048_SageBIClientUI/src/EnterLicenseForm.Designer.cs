using System;
using System.Windows.Forms;
using IAForms;
namespace Sage.BI.Client.UI
{
	public partial class EnterLicenseForm : Form
	{
		private  IAForms.IAForms _oIAForms;
		private System.ComponentModel.IContainer components;
		//Form overrides dispose to clean up the component list.
		protected override  void Dispose(bool disposing)
		{
			if (disposing)
            {
				if ((components != null))
                {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.butOK = new System.Windows.Forms.Button();
            this.edtKey = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(209, 112);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.AcceptButton = this.butOK;
            this.butOK.TabIndex = 5;
            this.butOK.Text = "&OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // edtKey
            // 
            this.edtKey.Location = new System.Drawing.Point(9, 80);
            this.edtKey.Name = "edtKey";
            this.edtKey.Size = new System.Drawing.Size(272, 20);
            this.edtKey.TabIndex = 4;
            this.edtKey.Text = "";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(9, 64);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(272, 23);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Please enter your activation key";
            // 
            // EnterLicenseForm
            // 

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(292, 142);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.edtKey);
            this.Controls.Add(this.lblTitle);
            this.Name = "EnterLicenseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter License Key";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		private  System.Windows.Forms.Button butOK;
		internal  System.Windows.Forms.TextBox edtKey;
		private  System.Windows.Forms.Label lblTitle;
	}
}
