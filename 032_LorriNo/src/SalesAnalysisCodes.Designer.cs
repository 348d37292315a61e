namespace LorriNo
{
    partial class SalesAnalysisCodes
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
            this.checkBoxShowNamedSOPAnalysisCodes = new System.Windows.Forms.CheckBox();
            this.checkBoxShowNamedCustomerAnalysisCodes = new System.Windows.Forms.CheckBox();
            this.groupBoxAnalysisCodes.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAnalysisCodes
            // 
            this.groupBoxAnalysisCodes.Controls.Add(this.checkBoxShowNamedSOPAnalysisCodes);
            this.groupBoxAnalysisCodes.Controls.Add(this.checkBoxShowNamedCustomerAnalysisCodes);
            this.groupBoxAnalysisCodes.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAnalysisCodes.Name = "groupBoxAnalysisCodes";
            this.groupBoxAnalysisCodes.Size = new System.Drawing.Size(252, 101);
            this.groupBoxAnalysisCodes.TabIndex = 12;
            this.groupBoxAnalysisCodes.TabStop = false;
            this.groupBoxAnalysisCodes.Text = "Analysis Codes";
            // 
            // checkBoxShowNamedSOPAnalysisCodes
            // 
            this.checkBoxShowNamedSOPAnalysisCodes.AutoSize = true;
            this.checkBoxShowNamedSOPAnalysisCodes.Location = new System.Drawing.Point(16, 62);
            this.checkBoxShowNamedSOPAnalysisCodes.Name = "checkBoxShowNamedSOPAnalysisCodes";
            this.checkBoxShowNamedSOPAnalysisCodes.Size = new System.Drawing.Size(213, 17);
            this.checkBoxShowNamedSOPAnalysisCodes.TabIndex = 8;
            this.checkBoxShowNamedSOPAnalysisCodes.Text = "Show Named SOP Analysis Codes Only";
            this.checkBoxShowNamedSOPAnalysisCodes.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowNamedCustomerAnalysisCodes
            // 
            this.checkBoxShowNamedCustomerAnalysisCodes.AutoSize = true;
            this.checkBoxShowNamedCustomerAnalysisCodes.Location = new System.Drawing.Point(16, 29);
            this.checkBoxShowNamedCustomerAnalysisCodes.Name = "checkBoxShowNamedCustomerAnalysisCodes";
            this.checkBoxShowNamedCustomerAnalysisCodes.Size = new System.Drawing.Size(235, 17);
            this.checkBoxShowNamedCustomerAnalysisCodes.TabIndex = 7;
            this.checkBoxShowNamedCustomerAnalysisCodes.Text = "Show Named Customer Analysis Codes Only";
            this.checkBoxShowNamedCustomerAnalysisCodes.UseVisualStyleBackColor = true;
            // 
            // SalesAnalysisCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAnalysisCodes);
            this.Name = "SalesAnalysisCodes";
            this.Size = new System.Drawing.Size(261, 111);
            this.groupBoxAnalysisCodes.ResumeLayout(false);
            this.groupBoxAnalysisCodes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAnalysisCodes;
        private System.Windows.Forms.CheckBox checkBoxShowNamedSOPAnalysisCodes;
        private System.Windows.Forms.CheckBox checkBoxShowNamedCustomerAnalysisCodes;
    }
}
