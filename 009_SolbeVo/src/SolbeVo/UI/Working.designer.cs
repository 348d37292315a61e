using System.Drawing;
using System.Windows.Forms;

namespace SolbeVo.UI
{
    partial class Working
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCopying;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCopying = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCopying
            // 
            this.lblCopying.Location = new System.Drawing.Point(209, 93);
            this.lblCopying.Name = "lblCopying";
            this.lblCopying.Size = new System.Drawing.Size(213, 137);
            this.lblCopying.TabIndex = 0;
            // 
            // Working
            // 
            this.Controls.Add(this.lblCopying);
            this.Name = "Working";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
