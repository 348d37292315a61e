using System;
using System.Windows.Forms;
using IAForms;
namespace Sage.BI.Client.UI
{
	public partial class HelpAboutForm : Form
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
            this.imgIAAbout = new System.Windows.Forms.PictureBox();
            this.butHelp = new System.Windows.Forms.Button();
            this.lblExpired = new System.Windows.Forms.Label();
            this.lblExtend = new System.Windows.Forms.Label();
            this.lblEval = new System.Windows.Forms.Label();
            this.butActivate = new System.Windows.Forms.Button();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.lblVer = new System.Windows.Forms.Label();
            this.butOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.imgIAAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // imgIAAbout
            // 
            this.imgIAAbout.BackColor = System.Drawing.Color.White;
            this.imgIAAbout.Image = Sage.BI.Client.UI.Properties.Resources.Image4d;
            this.imgIAAbout.Location = new System.Drawing.Point(9, 12);
            this.imgIAAbout.Name = "imgIAAbout";
            this.imgIAAbout.Size = new System.Drawing.Size(142, 278);
            this.imgIAAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgIAAbout.TabIndex = 23;
            this.imgIAAbout.TabStop = false;
            // 
            // butHelp
            // 
            this.butHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butHelp.Location = new System.Drawing.Point(406, 207);
            this.butHelp.Name = "butHelp";
            this.butHelp.Size = new System.Drawing.Size(152, 24);
            this.butHelp.TabIndex = 21;
            this.butHelp.Text = "Change &Help URL";
            this.butHelp.Visible = false;
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // lblExpired
            // 
            this.lblExpired.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpired.ForeColor = System.Drawing.Color.Red;
            this.lblExpired.Location = new System.Drawing.Point(166, 91);
            this.lblExpired.Name = "lblExpired";
            this.lblExpired.Size = new System.Drawing.Size(304, 48);
            this.lblExpired.TabIndex = 20;
            this.lblExpired.Text = "Product Expired";
            this.lblExpired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExtend
            // 
            this.lblExtend.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExtend.ForeColor = System.Drawing.Color.Red;
            this.lblExtend.Location = new System.Drawing.Point(157, 169);
            this.lblExtend.Name = "lblExtend";
            this.lblExtend.Size = new System.Drawing.Size(304, 30);
            this.lblExtend.TabIndex = 19;
            this.lblExtend.Text = "In Extended Period";
            this.lblExtend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEval
            // 
            this.lblEval.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEval.ForeColor = System.Drawing.Color.Red;
            this.lblEval.Location = new System.Drawing.Point(157, 139);
            this.lblEval.Name = "lblEval";
            this.lblEval.Size = new System.Drawing.Size(304, 30);
            this.lblEval.TabIndex = 18;
            this.lblEval.Text = "Evaluation Version";
            this.lblEval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butActivate
            // 
            this.butActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butActivate.Location = new System.Drawing.Point(406, 234);
            this.butActivate.Name = "butActivate";
            this.butActivate.Size = new System.Drawing.Size(152, 23);
            this.butActivate.TabIndex = 17;
            this.butActivate.Text = "&Enter License Key";
            this.butActivate.Click += new System.EventHandler(this.butActivate_Click);
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.AutoSize = true;
            this.lblCopyRight.Location = new System.Drawing.Point(157, 28);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(175, 13);
            this.lblCopyRight.TabIndex = 16;
            this.lblCopyRight.Text = "Copyright© Example Software Co. 2009";
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Location = new System.Drawing.Point(157, 55);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(113, 13);
            this.lblVer.TabIndex = 14;
            this.lblVer.Text = "Excel Edition Release ";
            // 
            // butOK
            // 
            this.butOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butOK.Location = new System.Drawing.Point(406, 263);
            this.butOK.Name = "butOK";
            this.CancelButton = this.butOK;
            this.butOK.Size = new System.Drawing.Size(152, 23);
            this.butOK.TabIndex = 13;
            this.butOK.Text = "&OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // HelpAboutForm
            // 
            this.AcceptButton = this.butOK;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(570, 297);
            this.Controls.Add(this.imgIAAbout);
            this.Controls.Add(this.butHelp);
            this.Controls.Add(this.lblExpired);
            this.Controls.Add(this.lblExtend);
            this.Controls.Add(this.lblEval);
            this.Controls.Add(this.butActivate);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.butOK);
            this.Name = "HelpAboutForm";
            this.ShowInTaskbar = false;
            this.Text = "About ";
            ((System.ComponentModel.ISupportInitialize)(this.imgIAAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal PictureBox imgIAAbout;
        internal Button butHelp;
        internal Label lblExpired;
        internal Label lblExtend;
        internal Label lblEval;
        internal Button butActivate;
        internal Label lblCopyRight;
        internal Label lblVer;
        internal Button butOK;

    }
}
