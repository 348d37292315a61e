namespace LorriNo
{
    partial class PurchaseAnalysisCodes
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.groupBoxAnalysisCodes = new System.Windows.Forms.GroupBox();
            this.checkBoxShowNamedPOPAnalysisCodes = new System.Windows.Forms.CheckBox();
            this.checkBoxShowNamedSupplierAnalysisCodes = new System.Windows.Forms.CheckBox();
            this.groupBoxAnalysisCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAnalysisCodes
            // 
            this.groupBoxAnalysisCodes.Controls.Add(this.checkBoxShowNamedPOPAnalysisCodes);
            this.groupBoxAnalysisCodes.Controls.Add(this.checkBoxShowNamedSupplierAnalysisCodes);
            this.groupBoxAnalysisCodes.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAnalysisCodes.Name = "groupBoxAnalysisCodes";
            this.groupBoxAnalysisCodes.Size = new System.Drawing.Size(248, 101);
            this.groupBoxAnalysisCodes.TabIndex = 12;
            this.groupBoxAnalysisCodes.TabStop = false;
            this.groupBoxAnalysisCodes.Text = "Analysis Codes";
            // 
            // checkBoxShowNamedPOPAnalysisCodes
            // 
            this.checkBoxShowNamedPOPAnalysisCodes.AutoSize = true;
            this.checkBoxShowNamedPOPAnalysisCodes.Location = new System.Drawing.Point(16, 62);
            this.checkBoxShowNamedPOPAnalysisCodes.Name = "checkBoxShowNamedPOPAnalysisCodes";
            this.checkBoxShowNamedPOPAnalysisCodes.Size = new System.Drawing.Size(213, 17);
            this.checkBoxShowNamedPOPAnalysisCodes.TabIndex = 8;
            this.checkBoxShowNamedPOPAnalysisCodes.Text = "Show Named POP Analysis Codes Only";
            this.checkBoxShowNamedPOPAnalysisCodes.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowNamedSupplierAnalysisCodes
            // 
            this.checkBoxShowNamedSupplierAnalysisCodes.AutoSize = true;
            this.checkBoxShowNamedSupplierAnalysisCodes.Location = new System.Drawing.Point(16, 29);
            this.checkBoxShowNamedSupplierAnalysisCodes.Name = "checkBoxShowNamedSupplierAnalysisCodes";
            this.checkBoxShowNamedSupplierAnalysisCodes.Size = new System.Drawing.Size(229, 17);
            this.checkBoxShowNamedSupplierAnalysisCodes.TabIndex = 7;
            this.checkBoxShowNamedSupplierAnalysisCodes.Text = "Show Named Supplier Analysis Codes Only";
            this.checkBoxShowNamedSupplierAnalysisCodes.UseVisualStyleBackColor = true;
            // 
            // PurchaseAnalysisCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAnalysisCodes);
            this.Name = "PurchaseAnalysisCodes";
            this.Size = new System.Drawing.Size(261, 111);
            this.groupBoxAnalysisCodes.ResumeLayout(false);
            this.groupBoxAnalysisCodes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAnalysisCodes;
        private System.Windows.Forms.CheckBox checkBoxShowNamedPOPAnalysisCodes;
        private System.Windows.Forms.CheckBox checkBoxShowNamedSupplierAnalysisCodes;
    }
}
