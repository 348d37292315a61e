namespace LorriNo
{
    partial class BISettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.settingsTabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.curMonthComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.curYearComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.finPerComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.finYearComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.financeTabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bSComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pLComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.salesTabPage = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.salesTradingComboBox = new System.Windows.Forms.ComboBox();
            this.salesAnalysisCodesPanel = new System.Windows.Forms.Panel();
            this.salesDiscountPanel = new System.Windows.Forms.Panel();
            this.purchasesTabPage = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.purchaseTradingComboBox = new System.Windows.Forms.ComboBox();
            this.purchaseAnalysisCodesPanel = new System.Windows.Forms.Panel();
            this.purchaseDiscountPanel = new System.Windows.Forms.Panel();
            this.searchCategoriesTabPage = new System.Windows.Forms.TabPage();
            this.AnalysisCodesPanel = new System.Windows.Forms.Panel();
            this.searchCategoriesPanel = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.projectAdditionalInfoPanel = new System.Windows.Forms.Panel();
            this.settingsTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.financeTabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.salesTabPage.SuspendLayout();
            this.purchasesTabPage.SuspendLayout();
            this.searchCategoriesTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingsTabControl
            // 
            this.settingsTabControl.Controls.Add(this.generalTabPage);
            this.settingsTabControl.Controls.Add(this.financeTabPage);
            this.settingsTabControl.Controls.Add(this.salesTabPage);
            this.settingsTabControl.Controls.Add(this.purchasesTabPage);
            this.settingsTabControl.Controls.Add(this.searchCategoriesTabPage);
            this.settingsTabControl.Controls.Add(this.tabPage1);
            this.settingsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsTabControl.Location = new System.Drawing.Point(0, 0);
            this.settingsTabControl.Name = "settingsTabControl";
            this.settingsTabControl.SelectedIndex = 0;
            this.settingsTabControl.Size = new System.Drawing.Size(649, 373);
            this.settingsTabControl.TabIndex = 0;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.groupBox2);
            this.generalTabPage.Controls.Add(this.groupBox1);
            this.generalTabPage.Location = new System.Drawing.Point(4, 22);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.generalTabPage.Size = new System.Drawing.Size(641, 347);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "General";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.curMonthComboBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.curYearComboBox);
            this.groupBox2.Location = new System.Drawing.Point(16, 115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(417, 80);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Current Calendar Month";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Month:";
            // 
            // curMonthComboBox
            // 
            this.curMonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.curMonthComboBox.FormattingEnabled = true;
            this.curMonthComboBox.Location = new System.Drawing.Point(61, 35);
            this.curMonthComboBox.Name = "curMonthComboBox";
            this.curMonthComboBox.Size = new System.Drawing.Size(121, 21);
            this.curMonthComboBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(221, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Year:";
            // 
            // curYearComboBox
            // 
            this.curYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.curYearComboBox.FormattingEnabled = true;
            this.curYearComboBox.Location = new System.Drawing.Point(259, 36);
            this.curYearComboBox.Name = "curYearComboBox";
            this.curYearComboBox.Size = new System.Drawing.Size(121, 21);
            this.curYearComboBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.finPerComboBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.finYearComboBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(16, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(417, 80);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Financial  Period";
            // 
            // finPerComboBox
            // 
            this.finPerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.finPerComboBox.FormattingEnabled = true;
            this.finPerComboBox.Location = new System.Drawing.Point(61, 35);
            this.finPerComboBox.Name = "finPerComboBox";
            this.finPerComboBox.Size = new System.Drawing.Size(121, 21);
            this.finPerComboBox.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Period:";
            // 
            // finYearComboBox
            // 
            this.finYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.finYearComboBox.FormattingEnabled = true;
            this.finYearComboBox.Location = new System.Drawing.Point(259, 35);
            this.finYearComboBox.Name = "finYearComboBox";
            this.finYearComboBox.Size = new System.Drawing.Size(121, 21);
            this.finYearComboBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Year:";
            // 
            // financeTabPage
            // 
            this.financeTabPage.Controls.Add(this.groupBox3);
            this.financeTabPage.Location = new System.Drawing.Point(4, 22);
            this.financeTabPage.Name = "financeTabPage";
            this.financeTabPage.Size = new System.Drawing.Size(641, 347);
            this.financeTabPage.TabIndex = 3;
            this.financeTabPage.Text = "Nominal";
            this.financeTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bSComboBox);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.pLComboBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(16, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(452, 135);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Report Layouts";
            // 
            // bSComboBox
            // 
            this.bSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bSComboBox.FormattingEnabled = true;
            this.bSComboBox.Location = new System.Drawing.Point(180, 35);
            this.bSComboBox.Name = "bSComboBox";
            this.bSComboBox.Size = new System.Drawing.Size(246, 21);
            this.bSComboBox.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Default Profit and Loss Layout:";
            // 
            // pLComboBox
            // 
            this.pLComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pLComboBox.FormattingEnabled = true;
            this.pLComboBox.Location = new System.Drawing.Point(178, 76);
            this.pLComboBox.Name = "pLComboBox";
            this.pLComboBox.Size = new System.Drawing.Size(248, 21);
            this.pLComboBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Default Balance Sheet Layout:";
            // 
            // salesTabPage
            // 
            this.salesTabPage.Controls.Add(this.label7);
            this.salesTabPage.Controls.Add(this.salesTradingComboBox);
            this.salesTabPage.Controls.Add(this.salesAnalysisCodesPanel);
            this.salesTabPage.Controls.Add(this.salesDiscountPanel);
            this.salesTabPage.Location = new System.Drawing.Point(4, 22);
            this.salesTabPage.Name = "salesTabPage";
            this.salesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.salesTabPage.Size = new System.Drawing.Size(641, 347);
            this.salesTabPage.TabIndex = 1;
            this.salesTabPage.Text = "Customers";
            this.salesTabPage.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 306);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Current Sales Trading Period:";
            // 
            // salesTradingComboBox
            // 
            this.salesTradingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.salesTradingComboBox.FormattingEnabled = true;
            this.salesTradingComboBox.Location = new System.Drawing.Point(164, 302);
            this.salesTradingComboBox.Name = "salesTradingComboBox";
            this.salesTradingComboBox.Size = new System.Drawing.Size(172, 21);
            this.salesTradingComboBox.TabIndex = 2;
            // 
            // salesAnalysisCodesPanel
            // 
            this.salesAnalysisCodesPanel.Location = new System.Drawing.Point(296, 20);
            this.salesAnalysisCodesPanel.Name = "salesAnalysisCodesPanel";
            this.salesAnalysisCodesPanel.Size = new System.Drawing.Size(250, 258);
            this.salesAnalysisCodesPanel.TabIndex = 1;
            // 
            // salesDiscountPanel
            // 
            this.salesDiscountPanel.Location = new System.Drawing.Point(16, 20);
            this.salesDiscountPanel.Name = "salesDiscountPanel";
            this.salesDiscountPanel.Size = new System.Drawing.Size(250, 258);
            this.salesDiscountPanel.TabIndex = 0;
            // 
            // purchasesTabPage
            // 
            this.purchasesTabPage.Controls.Add(this.label8);
            this.purchasesTabPage.Controls.Add(this.purchaseTradingComboBox);
            this.purchasesTabPage.Controls.Add(this.purchaseAnalysisCodesPanel);
            this.purchasesTabPage.Controls.Add(this.purchaseDiscountPanel);
            this.purchasesTabPage.Location = new System.Drawing.Point(4, 22);
            this.purchasesTabPage.Name = "purchasesTabPage";
            this.purchasesTabPage.Size = new System.Drawing.Size(641, 347);
            this.purchasesTabPage.TabIndex = 2;
            this.purchasesTabPage.Text = "Suppliers";
            this.purchasesTabPage.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 306);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(169, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Current Purchases Trading Period:";
            // 
            // purchaseTradingComboBox
            // 
            this.purchaseTradingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.purchaseTradingComboBox.FormattingEnabled = true;
            this.purchaseTradingComboBox.Location = new System.Drawing.Point(191, 303);
            this.purchaseTradingComboBox.Name = "purchaseTradingComboBox";
            this.purchaseTradingComboBox.Size = new System.Drawing.Size(176, 21);
            this.purchaseTradingComboBox.TabIndex = 2;
            // 
            // purchaseAnalysisCodesPanel
            // 
            this.purchaseAnalysisCodesPanel.Location = new System.Drawing.Point(296, 20);
            this.purchaseAnalysisCodesPanel.Name = "purchaseAnalysisCodesPanel";
            this.purchaseAnalysisCodesPanel.Size = new System.Drawing.Size(250, 258);
            this.purchaseAnalysisCodesPanel.TabIndex = 1;
            // 
            // purchaseDiscountPanel
            // 
            this.purchaseDiscountPanel.Location = new System.Drawing.Point(16, 20);
            this.purchaseDiscountPanel.Name = "purchaseDiscountPanel";
            this.purchaseDiscountPanel.Size = new System.Drawing.Size(250, 258);
            this.purchaseDiscountPanel.TabIndex = 0;
            // 
            // searchCategoriesTabPage
            // 
            this.searchCategoriesTabPage.Controls.Add(this.AnalysisCodesPanel);
            this.searchCategoriesTabPage.Controls.Add(this.searchCategoriesPanel);
            this.searchCategoriesTabPage.Location = new System.Drawing.Point(4, 22);
            this.searchCategoriesTabPage.Name = "searchCategoriesTabPage";
            this.searchCategoriesTabPage.Size = new System.Drawing.Size(641, 347);
            this.searchCategoriesTabPage.TabIndex = 4;
            this.searchCategoriesTabPage.Text = "Stock";
            this.searchCategoriesTabPage.UseVisualStyleBackColor = true;
            // 
            // AnalysisCodesPanel
            // 
            this.AnalysisCodesPanel.Location = new System.Drawing.Point(304, 12);
            this.AnalysisCodesPanel.Name = "AnalysisCodesPanel";
            this.AnalysisCodesPanel.Size = new System.Drawing.Size(282, 314);
            this.AnalysisCodesPanel.TabIndex = 3;
            // 
            // searchCategoriesPanel
            // 
            this.searchCategoriesPanel.Location = new System.Drawing.Point(16, 12);
            this.searchCategoriesPanel.Name = "searchCategoriesPanel";
            this.searchCategoriesPanel.Size = new System.Drawing.Size(282, 311);
            this.searchCategoriesPanel.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.projectAdditionalInfoPanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(641, 347);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Project";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // projectAdditionalInfoPanel
            // 
            this.projectAdditionalInfoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.projectAdditionalInfoPanel.Location = new System.Drawing.Point(7, 7);
            this.projectAdditionalInfoPanel.Name = "projectAdditionalInfoPanel";
            this.projectAdditionalInfoPanel.Size = new System.Drawing.Size(628, 334);
            this.projectAdditionalInfoPanel.TabIndex = 0;
            // 
            // BISettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.settingsTabControl);
            this.Name = "BISettingsControl";
            this.Size = new System.Drawing.Size(649, 373);
            this.settingsTabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.financeTabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.salesTabPage.ResumeLayout(false);
            this.salesTabPage.PerformLayout();
            this.purchasesTabPage.ResumeLayout(false);
            this.purchasesTabPage.PerformLayout();
            this.searchCategoriesTabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl settingsTabControl;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.TabPage salesTabPage;
        private System.Windows.Forms.TabPage purchasesTabPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox finPerComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox finYearComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox curYearComboBox;
        private System.Windows.Forms.ComboBox curMonthComboBox;
        private System.Windows.Forms.TabPage financeTabPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox pLComboBox;
        private System.Windows.Forms.ComboBox bSComboBox;
        private System.Windows.Forms.Panel salesAnalysisCodesPanel;
        private System.Windows.Forms.Panel salesDiscountPanel;
        private System.Windows.Forms.Panel purchaseAnalysisCodesPanel;
        private System.Windows.Forms.Panel purchaseDiscountPanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox salesTradingComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox purchaseTradingComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TabPage searchCategoriesTabPage;
        private System.Windows.Forms.Panel searchCategoriesPanel;
        private System.Windows.Forms.Panel AnalysisCodesPanel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel projectAdditionalInfoPanel;
    }
}
