namespace LorriNo
{
    partial class SearchCategories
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
            this.groupBoxSearchCategories = new System.Windows.Forms.GroupBox();
            this.label1SearchCategory10 = new System.Windows.Forms.Label();
            this.labelSearchCategory9 = new System.Windows.Forms.Label();
            this.labelSearchCategory8 = new System.Windows.Forms.Label();
            this.labelSearchCategory7 = new System.Windows.Forms.Label();
            this.labelSearchCategory6 = new System.Windows.Forms.Label();
            this.comboBoxSearchCategory10 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory9 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory8 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory7 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory6 = new System.Windows.Forms.ComboBox();
            this.labelSearchCategory5 = new System.Windows.Forms.Label();
            this.labelSearchCategory4 = new System.Windows.Forms.Label();
            this.labelSearchCategory3 = new System.Windows.Forms.Label();
            this.labelSearchCategory2 = new System.Windows.Forms.Label();
            this.labelSearchCategory1 = new System.Windows.Forms.Label();
            this.comboBoxSearchCategory5 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory4 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory3 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory2 = new System.Windows.Forms.ComboBox();
            this.comboBoxSearchCategory1 = new System.Windows.Forms.ComboBox();
            this.groupBoxSearchCategories.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSearchCategories
            // 
            this.groupBoxSearchCategories.Controls.Add(this.label1SearchCategory10);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory9);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory8);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory7);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory6);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory10);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory9);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory8);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory7);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory6);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory5);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory4);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory3);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory2);
            this.groupBoxSearchCategories.Controls.Add(this.labelSearchCategory1);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory5);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory4);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory3);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory2);
            this.groupBoxSearchCategories.Controls.Add(this.comboBoxSearchCategory1);
            this.groupBoxSearchCategories.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSearchCategories.Name = "groupBoxSearchCategories";
            this.groupBoxSearchCategories.Size = new System.Drawing.Size(272, 308);
            this.groupBoxSearchCategories.TabIndex = 0;
            this.groupBoxSearchCategories.TabStop = false;
            this.groupBoxSearchCategories.Text = "Search Categories";
            // 
            // label1SearchCategory10
            // 
            this.label1SearchCategory10.AutoSize = true;
            this.label1SearchCategory10.Location = new System.Drawing.Point(17, 281);
            this.label1SearchCategory10.Name = "label1SearchCategory10";
            this.label1SearchCategory10.Size = new System.Drawing.Size(104, 13);
            this.label1SearchCategory10.TabIndex = 19;
            this.label1SearchCategory10.Text = "Search Category 10:";
            // 
            // labelSearchCategory9
            // 
            this.labelSearchCategory9.AutoSize = true;
            this.labelSearchCategory9.Location = new System.Drawing.Point(17, 252);
            this.labelSearchCategory9.Name = "labelSearchCategory9";
            this.labelSearchCategory9.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory9.TabIndex = 18;
            this.labelSearchCategory9.Text = "Search Category 9:";
            // 
            // labelSearchCategory8
            // 
            this.labelSearchCategory8.AutoSize = true;
            this.labelSearchCategory8.Location = new System.Drawing.Point(17, 223);
            this.labelSearchCategory8.Name = "labelSearchCategory8";
            this.labelSearchCategory8.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory8.TabIndex = 17;
            this.labelSearchCategory8.Text = "Search Category 8:";
            // 
            // labelSearchCategory7
            // 
            this.labelSearchCategory7.AutoSize = true;
            this.labelSearchCategory7.Location = new System.Drawing.Point(17, 194);
            this.labelSearchCategory7.Name = "labelSearchCategory7";
            this.labelSearchCategory7.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory7.TabIndex = 16;
            this.labelSearchCategory7.Text = "Search Category 7:";
            // 
            // labelSearchCategory6
            // 
            this.labelSearchCategory6.AutoSize = true;
            this.labelSearchCategory6.Location = new System.Drawing.Point(17, 165);
            this.labelSearchCategory6.Name = "labelSearchCategory6";
            this.labelSearchCategory6.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory6.TabIndex = 15;
            this.labelSearchCategory6.Text = "Search Category 6:";
            // 
            // comboBoxSearchCategory10
            // 
            this.comboBoxSearchCategory10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory10.FormattingEnabled = true;
            this.comboBoxSearchCategory10.Location = new System.Drawing.Point(130, 278);
            this.comboBoxSearchCategory10.Name = "comboBoxSearchCategory10";
            this.comboBoxSearchCategory10.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory10.TabIndex = 14;
            // 
            // comboBoxSearchCategory9
            // 
            this.comboBoxSearchCategory9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory9.FormattingEnabled = true;
            this.comboBoxSearchCategory9.Location = new System.Drawing.Point(130, 249);
            this.comboBoxSearchCategory9.Name = "comboBoxSearchCategory9";
            this.comboBoxSearchCategory9.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory9.TabIndex = 13;
            // 
            // comboBoxSearchCategory8
            // 
            this.comboBoxSearchCategory8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory8.FormattingEnabled = true;
            this.comboBoxSearchCategory8.Location = new System.Drawing.Point(130, 220);
            this.comboBoxSearchCategory8.Name = "comboBoxSearchCategory8";
            this.comboBoxSearchCategory8.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory8.TabIndex = 12;
            // 
            // comboBoxSearchCategory7
            // 
            this.comboBoxSearchCategory7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory7.FormattingEnabled = true;
            this.comboBoxSearchCategory7.Location = new System.Drawing.Point(130, 191);
            this.comboBoxSearchCategory7.Name = "comboBoxSearchCategory7";
            this.comboBoxSearchCategory7.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory7.TabIndex = 11;
            // 
            // comboBoxSearchCategory6
            // 
            this.comboBoxSearchCategory6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory6.FormattingEnabled = true;
            this.comboBoxSearchCategory6.Location = new System.Drawing.Point(130, 162);
            this.comboBoxSearchCategory6.Name = "comboBoxSearchCategory6";
            this.comboBoxSearchCategory6.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory6.TabIndex = 10;
            // 
            // labelSearchCategory5
            // 
            this.labelSearchCategory5.AutoSize = true;
            this.labelSearchCategory5.Location = new System.Drawing.Point(17, 136);
            this.labelSearchCategory5.Name = "labelSearchCategory5";
            this.labelSearchCategory5.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory5.TabIndex = 9;
            this.labelSearchCategory5.Text = "Search Category 5:";
            // 
            // labelSearchCategory4
            // 
            this.labelSearchCategory4.AutoSize = true;
            this.labelSearchCategory4.Location = new System.Drawing.Point(17, 107);
            this.labelSearchCategory4.Name = "labelSearchCategory4";
            this.labelSearchCategory4.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory4.TabIndex = 8;
            this.labelSearchCategory4.Text = "Search Category 4:";
            // 
            // labelSearchCategory3
            // 
            this.labelSearchCategory3.AutoSize = true;
            this.labelSearchCategory3.Location = new System.Drawing.Point(17, 78);
            this.labelSearchCategory3.Name = "labelSearchCategory3";
            this.labelSearchCategory3.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory3.TabIndex = 7;
            this.labelSearchCategory3.Text = "Search Category 3:";
            // 
            // labelSearchCategory2
            // 
            this.labelSearchCategory2.AutoSize = true;
            this.labelSearchCategory2.Location = new System.Drawing.Point(17, 49);
            this.labelSearchCategory2.Name = "labelSearchCategory2";
            this.labelSearchCategory2.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory2.TabIndex = 6;
            this.labelSearchCategory2.Text = "Search Category 2:";
            // 
            // labelSearchCategory1
            // 
            this.labelSearchCategory1.AutoSize = true;
            this.labelSearchCategory1.Location = new System.Drawing.Point(17, 20);
            this.labelSearchCategory1.Name = "labelSearchCategory1";
            this.labelSearchCategory1.Size = new System.Drawing.Size(98, 13);
            this.labelSearchCategory1.TabIndex = 5;
            this.labelSearchCategory1.Text = "Search Category 1:";
            // 
            // comboBoxSearchCategory5
            // 
            this.comboBoxSearchCategory5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory5.FormattingEnabled = true;
            this.comboBoxSearchCategory5.Location = new System.Drawing.Point(130, 133);
            this.comboBoxSearchCategory5.Name = "comboBoxSearchCategory5";
            this.comboBoxSearchCategory5.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory5.TabIndex = 4;
            // 
            // comboBoxSearchCategory4
            // 
            this.comboBoxSearchCategory4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory4.FormattingEnabled = true;
            this.comboBoxSearchCategory4.Location = new System.Drawing.Point(130, 104);
            this.comboBoxSearchCategory4.Name = "comboBoxSearchCategory4";
            this.comboBoxSearchCategory4.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory4.TabIndex = 3;
            // 
            // comboBoxSearchCategory3
            // 
            this.comboBoxSearchCategory3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory3.FormattingEnabled = true;
            this.comboBoxSearchCategory3.Location = new System.Drawing.Point(130, 75);
            this.comboBoxSearchCategory3.Name = "comboBoxSearchCategory3";
            this.comboBoxSearchCategory3.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory3.TabIndex = 2;
            // 
            // comboBoxSearchCategory2
            // 
            this.comboBoxSearchCategory2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory2.FormattingEnabled = true;
            this.comboBoxSearchCategory2.Location = new System.Drawing.Point(130, 46);
            this.comboBoxSearchCategory2.Name = "comboBoxSearchCategory2";
            this.comboBoxSearchCategory2.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory2.TabIndex = 1;
            // 
            // comboBoxSearchCategory1
            // 
            this.comboBoxSearchCategory1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSearchCategory1.FormattingEnabled = true;
            this.comboBoxSearchCategory1.Location = new System.Drawing.Point(130, 17);
            this.comboBoxSearchCategory1.Name = "comboBoxSearchCategory1";
            this.comboBoxSearchCategory1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSearchCategory1.TabIndex = 0;
            // 
            // SearchCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSearchCategories);
            this.Name = "SearchCategories";
            this.Size = new System.Drawing.Size(282, 322);
            this.groupBoxSearchCategories.ResumeLayout(false);
            this.groupBoxSearchCategories.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSearchCategories;
        private System.Windows.Forms.Label labelSearchCategory5;
        private System.Windows.Forms.Label labelSearchCategory4;
        private System.Windows.Forms.Label labelSearchCategory3;
        private System.Windows.Forms.Label labelSearchCategory2;
        private System.Windows.Forms.Label labelSearchCategory1;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory5;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory4;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory3;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory2;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory1;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory10;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory9;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory8;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory7;
        private System.Windows.Forms.ComboBox comboBoxSearchCategory6;
        private System.Windows.Forms.Label labelSearchCategory6;
        private System.Windows.Forms.Label labelSearchCategory7;
        private System.Windows.Forms.Label label1SearchCategory10;
        private System.Windows.Forms.Label labelSearchCategory9;
        private System.Windows.Forms.Label labelSearchCategory8;
    }
}
