namespace LorriNo
{
    partial class StockAnalysisCodes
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
            this.checkBoxShowNamedStockAnalysisCodes = new System.Windows.Forms.CheckBox();
            this.groupBoxAnalysisCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAnalysisCodes
            // 
            this.groupBoxAnalysisCodes.Controls.Add(this.checkBoxShowNamedStockAnalysisCodes);
            this.groupBoxAnalysisCodes.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAnalysisCodes.Name = "groupBoxAnalysisCodes";
            this.groupBoxAnalysisCodes.Size = new System.Drawing.Size(240, 65);
            this.groupBoxAnalysisCodes.TabIndex = 12;
            this.groupBoxAnalysisCodes.TabStop = false;
            this.groupBoxAnalysisCodes.Text = "Analysis Codes";
            // 
            // checkBoxShowNamedStockAnalysisCodes
            // 
            this.checkBoxShowNamedStockAnalysisCodes.AutoSize = true;
            this.checkBoxShowNamedStockAnalysisCodes.Location = new System.Drawing.Point(16, 29);
            this.checkBoxShowNamedStockAnalysisCodes.Name = "checkBoxShowNamedStockAnalysisCodes";
            this.checkBoxShowNamedStockAnalysisCodes.Size = new System.Drawing.Size(219, 17);
            this.checkBoxShowNamedStockAnalysisCodes.TabIndex = 7;
            this.checkBoxShowNamedStockAnalysisCodes.Text = "Show Named Stock Analysis Codes Only";
            this.checkBoxShowNamedStockAnalysisCodes.UseVisualStyleBackColor = true;
            // 
            // StockAnalysisCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAnalysisCodes);
            this.Name = "StockAnalysisCodes";
            this.Size = new System.Drawing.Size(251, 76);
            this.groupBoxAnalysisCodes.ResumeLayout(false);
            this.groupBoxAnalysisCodes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAnalysisCodes;
        private System.Windows.Forms.CheckBox checkBoxShowNamedStockAnalysisCodes;
    }
}
