namespace LorriNo
{
    partial class WizardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardForm));
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.splitContainer_ConfigurationType = new System.Windows.Forms.SplitContainer();
            this.label_ConfigurationType = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButton_Custom = new System.Windows.Forms.RadioButton();
            this.radioButton_Typical = new System.Windows.Forms.RadioButton();
            this.label_ConfigType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer_Custom = new System.Windows.Forms.SplitContainer();
            this.label_Custom = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_CustomConfiguration_AnalysisServicesCube = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_CustomConfiguration_Datawarehouse = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_CustomConfig_COnnection = new System.Windows.Forms.TextBox();
            this.label_CompanyDatabase = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_CustomerConfiruartion_Company = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.splitContainer_dataupdatetask = new System.Windows.Forms.SplitContainer();
            this.label9 = new System.Windows.Forms.Label();
            this.button_runtask = new System.Windows.Forms.Button();
            this.button_createNewtask = new System.Windows.Forms.Button();
            this.button_edit = new System.Windows.Forms.Button();
            this.comboBox_tasklist = new System.Windows.Forms.ComboBox();
            this.comboBox_SageCompany = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label_CustomConfiguration = new System.Windows.Forms.Label();
            this.splitContainer_Datawarehouseconfiguration = new System.Windows.Forms.SplitContainer();
            this.label_Datawarehouseconfiguration = new System.Windows.Forms.Label();
            this.dataGridView_DataWarehouseConfiguration = new System.Windows.Forms.DataGridView();
            this.button_newwarehouse = new System.Windows.Forms.Button();
            this.button_refreshcubes = new System.Windows.Forms.Button();
            this.button_scheduletasks = new System.Windows.Forms.Button();
            this.button_reportsettings = new System.Windows.Forms.Button();
            this.splitContainer_reportsettings = new System.Windows.Forms.SplitContainer();
            this.comboBox_company_reportsettings = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.biSettingsControl1 = new BISettingsControl();
            this.mnuUpgrade = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.upgradeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_upgradewarehouse = new System.Windows.Forms.Button();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.setupGroupBox = new System.Windows.Forms.GroupBox();
            this.maintainGroupBox = new System.Windows.Forms.GroupBox();
            this.serverWarningMessage = new System.Windows.Forms.Label();
            this.splitContainer_ConfigurationType.Panel1.SuspendLayout();
            this.splitContainer_ConfigurationType.Panel2.SuspendLayout();
            this.splitContainer_ConfigurationType.SuspendLayout();
            this.splitContainer_Custom.Panel1.SuspendLayout();
            this.splitContainer_Custom.Panel2.SuspendLayout();
            this.splitContainer_Custom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer_dataupdatetask.Panel1.SuspendLayout();
            this.splitContainer_dataupdatetask.Panel2.SuspendLayout();
            this.splitContainer_dataupdatetask.SuspendLayout();
            this.splitContainer_Datawarehouseconfiguration.Panel1.SuspendLayout();
            this.splitContainer_Datawarehouseconfiguration.Panel2.SuspendLayout();
            this.splitContainer_Datawarehouseconfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataWarehouseConfiguration)).BeginInit();
            this.splitContainer_reportsettings.Panel1.SuspendLayout();
            this.splitContainer_reportsettings.Panel2.SuspendLayout();
            this.splitContainer_reportsettings.SuspendLayout();
            this.mnuUpgrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.setupGroupBox.SuspendLayout();
            this.maintainGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(697, 496);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 24;
            this.button_Cancel.Text = "&Close";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Next
            // 
            this.button_Next.Location = new System.Drawing.Point(614, 496);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(75, 23);
            this.button_Next.TabIndex = 22;
            this.button_Next.Text = "&Next >";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Visible = false;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // button_back
            // 
            this.button_back.Enabled = false;
            this.button_back.Location = new System.Drawing.Point(531, 496);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(75, 23);
            this.button_back.TabIndex = 20;
            this.button_back.Text = "< &Back";
            this.button_back.UseVisualStyleBackColor = true;
            this.button_back.Visible = false;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // splitContainer_ConfigurationType
            // 
            this.splitContainer_ConfigurationType.IsSplitterFixed = true;
            this.splitContainer_ConfigurationType.Location = new System.Drawing.Point(1, 0);
            this.splitContainer_ConfigurationType.Name = "splitContainer_ConfigurationType";
            this.splitContainer_ConfigurationType.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_ConfigurationType.Panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer_ConfigurationType.Panel1.CausesValidation = false;
            this.splitContainer_ConfigurationType.Panel1.Controls.Add(this.label_ConfigurationType);
            this.splitContainer_ConfigurationType.Panel2.CausesValidation = false;
            this.splitContainer_ConfigurationType.Panel2.Controls.Add(this.label2);
            this.splitContainer_ConfigurationType.Panel2.Controls.Add(this.radioButton_Custom);
            this.splitContainer_ConfigurationType.Panel2.Controls.Add(this.radioButton_Typical);
            this.splitContainer_ConfigurationType.Panel2.Controls.Add(this.label_ConfigType);
            this.splitContainer_ConfigurationType.Panel2.Controls.Add(this.label1);
            this.splitContainer_ConfigurationType.Size = new System.Drawing.Size(782, 470);
            this.splitContainer_ConfigurationType.SplitterDistance = 88;
            this.splitContainer_ConfigurationType.TabIndex = 4;
            this.splitContainer_ConfigurationType.Visible = false;
            // 
            // label_ConfigurationType
            // 
            this.label_ConfigurationType.AutoSize = true;
            this.label_ConfigurationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ConfigurationType.Location = new System.Drawing.Point(20, 19);
            this.label_ConfigurationType.Name = "label_ConfigurationType";
            this.label_ConfigurationType.Size = new System.Drawing.Size(187, 24);
            this.label_ConfigurationType.TabIndex = 0;
            this.label_ConfigurationType.Text = "Configuration Type";
            this.label_ConfigurationType.UseMnemonic = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(51, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(707, 71);
            this.label2.TabIndex = 4;
            this.label2.Text = "Use this option to select the data warehouse, data warehouse connection and Analysis Services database and create scheduled tasks to rebuild the cubes when required.";
            // 
            // radioButton_Custom
            // 
            this.radioButton_Custom.AutoSize = true;
            this.radioButton_Custom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Custom.Location = new System.Drawing.Point(32, 197);
            this.radioButton_Custom.Name = "radioButton_Custom";
            this.radioButton_Custom.Size = new System.Drawing.Size(73, 21);
            this.radioButton_Custom.TabIndex = 2;
            this.radioButton_Custom.Text = "Custom";
            this.radioButton_Custom.UseVisualStyleBackColor = true;
            // 
            // radioButton_Typical
            // 
            this.radioButton_Typical.AutoSize = true;
            this.radioButton_Typical.Checked = true;
            this.radioButton_Typical.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Typical.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton_Typical.Location = new System.Drawing.Point(32, 93);
            this.radioButton_Typical.Name = "radioButton_Typical";
            this.radioButton_Typical.Size = new System.Drawing.Size(71, 21);
            this.radioButton_Typical.TabIndex = 1;
            this.radioButton_Typical.TabStop = true;
            this.radioButton_Typical.Text = "Typical";
            this.radioButton_Typical.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioButton_Typical.UseVisualStyleBackColor = true;
            // 
            // label_ConfigType
            // 
            this.label_ConfigType.AutoSize = true;
            this.label_ConfigType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ConfigType.Location = new System.Drawing.Point(29, 50);
            this.label_ConfigType.Name = "label_ConfigType";
            this.label_ConfigType.Size = new System.Drawing.Size(264, 17);
            this.label_ConfigType.TabIndex = 0;
            this.label_ConfigType.Text = "Select the type of configuration you want";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(51, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(707, 40);
            this.label1.TabIndex = 3;
            this.label1.Text = "For each Sage 200 company, this will create the warehouse and cubes and scheduled tasks. These tasks will rebuild the cubes each night at 3 am.";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // splitContainer_Custom
            // 
            this.splitContainer_Custom.IsSplitterFixed = true;
            this.splitContainer_Custom.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Custom.Name = "splitContainer_Custom";
            this.splitContainer_Custom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_Custom.Panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer_Custom.Panel1.CausesValidation = false;
            this.splitContainer_Custom.Panel1.Controls.Add(this.serverWarningMessage);
            this.splitContainer_Custom.Panel1.Controls.Add(this.label_Custom);
            this.splitContainer_Custom.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer_Custom.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer_Custom.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer_Custom.Size = new System.Drawing.Size(782, 470);
            this.splitContainer_Custom.SplitterDistance = 86;
            this.splitContainer_Custom.TabIndex = 5;
            this.splitContainer_Custom.Visible = false;
            // 
            // label_Custom
            // 
            this.label_Custom.AutoSize = true;
            this.label_Custom.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Custom.Location = new System.Drawing.Point(20, 19);
            this.label_Custom.Name = "label_Custom";
            this.label_Custom.Size = new System.Drawing.Size(210, 24);
            this.label_Custom.TabIndex = 0;
            this.label_Custom.Text = "Custom Configuration";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox4);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt_CustomConfiguration_AnalysisServicesCube);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txt_CustomConfiguration_Datawarehouse);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(700, 170);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Enter or select connection details";
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(267, 121);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(411, 24);
            this.comboBox4.TabIndex = 7;
            this.comboBox4.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(184, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "Data warehouse connection";
            this.label8.Visible = false;
            // 
            // txt_CustomConfiguration_AnalysisServicesCube
            // 
            this.txt_CustomConfiguration_AnalysisServicesCube.Location = new System.Drawing.Point(267, 72);
            this.txt_CustomConfiguration_AnalysisServicesCube.Name = "txt_CustomConfiguration_AnalysisServicesCube";
            this.txt_CustomConfiguration_AnalysisServicesCube.Size = new System.Drawing.Size(411, 23);
            this.txt_CustomConfiguration_AnalysisServicesCube.TabIndex = 5;
            this.txt_CustomConfiguration_AnalysisServicesCube.TextChanged += new System.EventHandler(this.txt_CustomConfiguration_AnalysisServicesCube_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(153, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Analysis Services cube";
            // 
            // txt_CustomConfiguration_Datawarehouse
            // 
            this.txt_CustomConfiguration_Datawarehouse.Location = new System.Drawing.Point(267, 33);
            this.txt_CustomConfiguration_Datawarehouse.Name = "txt_CustomConfiguration_Datawarehouse";
            this.txt_CustomConfiguration_Datawarehouse.Size = new System.Drawing.Size(411, 23);
            this.txt_CustomConfiguration_Datawarehouse.TabIndex = 3;
            this.txt_CustomConfiguration_Datawarehouse.TextChanged += new System.EventHandler(this.txt_CustomConfiguration_Datawarehouse_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data warehouse";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_CustomConfig_COnnection);
            this.groupBox1.Controls.Add(this.label_CompanyDatabase);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox_CustomerConfiruartion_Company);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 170);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select company";
            // 
            // textBox_CustomConfig_COnnection
            // 
            this.textBox_CustomConfig_COnnection.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_CustomConfig_COnnection.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_CustomConfig_COnnection.Location = new System.Drawing.Point(267, 119);
            this.textBox_CustomConfig_COnnection.Multiline = true;
            this.textBox_CustomConfig_COnnection.Name = "textBox_CustomConfig_COnnection";
            this.textBox_CustomConfig_COnnection.Size = new System.Drawing.Size(411, 40);
            this.textBox_CustomConfig_COnnection.TabIndex = 5;
            this.textBox_CustomConfig_COnnection.Visible = false;
            // 
            // label_CompanyDatabase
            // 
            this.label_CompanyDatabase.AutoSize = true;
            this.label_CompanyDatabase.ForeColor = System.Drawing.Color.Blue;
            this.label_CompanyDatabase.Location = new System.Drawing.Point(267, 80);
            this.label_CompanyDatabase.Name = "label_CompanyDatabase";
            this.label_CompanyDatabase.Size = new System.Drawing.Size(362, 17);
            this.label_CompanyDatabase.TabIndex = 4;
            this.label_CompanyDatabase.Text = "Database name appers here when company is selected.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "Database connection";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Company database";
            // 
            // comboBox_CustomerConfiruartion_Company
            // 
            this.comboBox_CustomerConfiruartion_Company.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomerConfiruartion_Company.FormattingEnabled = true;
            this.comboBox_CustomerConfiruartion_Company.Location = new System.Drawing.Point(267, 34);
            this.comboBox_CustomerConfiruartion_Company.Name = "comboBox_CustomerConfiruartion_Company";
            this.comboBox_CustomerConfiruartion_Company.Size = new System.Drawing.Size(411, 24);
            this.comboBox_CustomerConfiruartion_Company.TabIndex = 1;
            this.comboBox_CustomerConfiruartion_Company.SelectedIndexChanged += new System.EventHandler(this.comboBox_CustomerConfiruartion_Company_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Company";
            // 
            // splitContainer_dataupdatetask
            // 
            this.splitContainer_dataupdatetask.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_dataupdatetask.IsSplitterFixed = true;
            this.splitContainer_dataupdatetask.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_dataupdatetask.Name = "splitContainer_dataupdatetask";
            this.splitContainer_dataupdatetask.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_dataupdatetask.Panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer_dataupdatetask.Panel1.CausesValidation = false;
            this.splitContainer_dataupdatetask.Panel1.Controls.Add(this.label9);
            this.splitContainer_dataupdatetask.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer_dataupdatetask.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.button_runtask);
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.button_createNewtask);
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.button_edit);
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.comboBox_tasklist);
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.comboBox_SageCompany);
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.label11);
            this.splitContainer_dataupdatetask.Panel2.Controls.Add(this.label10);
            this.splitContainer_dataupdatetask.Size = new System.Drawing.Size(782, 470);
            this.splitContainer_dataupdatetask.SplitterDistance = 82;
            this.splitContainer_dataupdatetask.TabIndex = 12;
            this.splitContainer_dataupdatetask.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(20, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(173, 24);
            this.label9.TabIndex = 0;
            this.label9.Text = "Update data tasks";
            // 
            // button_runtask
            // 
            this.button_runtask.Location = new System.Drawing.Point(508, 83);
            this.button_runtask.Name = "button_runtask";
            this.button_runtask.Size = new System.Drawing.Size(130, 23);
            this.button_runtask.TabIndex = 6;
            this.button_runtask.Text = "Update Data";
            this.button_runtask.UseVisualStyleBackColor = true;
            this.button_runtask.Visible = false;
            this.button_runtask.Click += new System.EventHandler(this.button_runtask_Click);
            // 
            // button_createNewtask
            // 
            this.button_createNewtask.Location = new System.Drawing.Point(43, 135);
            this.button_createNewtask.Name = "button_createNewtask";
            this.button_createNewtask.Size = new System.Drawing.Size(130, 23);
            this.button_createNewtask.TabIndex = 5;
            this.button_createNewtask.Text = "Create a new task";
            this.button_createNewtask.UseVisualStyleBackColor = true;
            this.button_createNewtask.Visible = false;
            this.button_createNewtask.Click += new System.EventHandler(this.button_createNewtask_Click);
            // 
            // button_edit
            // 
            this.button_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_edit.Location = new System.Drawing.Point(370, 83);
            this.button_edit.Name = "button_edit";
            this.button_edit.Size = new System.Drawing.Size(75, 23);
            this.button_edit.TabIndex = 4;
            this.button_edit.Text = "Edit";
            this.button_edit.UseVisualStyleBackColor = true;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // comboBox_tasklist
            // 
            this.comboBox_tasklist.FormattingEnabled = true;
            this.comboBox_tasklist.Location = new System.Drawing.Point(236, 188);
            this.comboBox_tasklist.Name = "comboBox_tasklist";
            this.comboBox_tasklist.Size = new System.Drawing.Size(121, 21);
            this.comboBox_tasklist.TabIndex = 3;
            this.comboBox_tasklist.Visible = false;
            // 
            // comboBox_SageCompany
            // 
            this.comboBox_SageCompany.FormattingEnabled = true;
            this.comboBox_SageCompany.Location = new System.Drawing.Point(198, 84);
            this.comboBox_SageCompany.Name = "comboBox_SageCompany";
            this.comboBox_SageCompany.Size = new System.Drawing.Size(121, 21);
            this.comboBox_SageCompany.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(36, 192);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(157, 17);
            this.label11.TabIndex = 1;
            this.label11.Text = "Select data update task";
            this.label11.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(40, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Select company";
            // 
            // label_CustomConfiguration
            // 
            this.label_CustomConfiguration.AutoSize = true;
            this.label_CustomConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CustomConfiguration.Location = new System.Drawing.Point(20, 19);
            this.label_CustomConfiguration.Name = "label_CustomConfiguration";
            this.label_CustomConfiguration.Size = new System.Drawing.Size(210, 24);
            this.label_CustomConfiguration.TabIndex = 0;
            this.label_CustomConfiguration.Text = "Custom Configuration";
            // 
            // splitContainer_Datawarehouseconfiguration
            // 
            this.splitContainer_Datawarehouseconfiguration.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_Datawarehouseconfiguration.IsSplitterFixed = true;
            this.splitContainer_Datawarehouseconfiguration.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Datawarehouseconfiguration.Name = "splitContainer_Datawarehouseconfiguration";
            this.splitContainer_Datawarehouseconfiguration.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_Datawarehouseconfiguration.Panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer_Datawarehouseconfiguration.Panel1.CausesValidation = false;
            this.splitContainer_Datawarehouseconfiguration.Panel1.Controls.Add(this.label_Datawarehouseconfiguration);
            this.splitContainer_Datawarehouseconfiguration.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer_Datawarehouseconfiguration.Panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer_Datawarehouseconfiguration.Panel2.Controls.Add(this.dataGridView_DataWarehouseConfiguration);
            this.splitContainer_Datawarehouseconfiguration.Size = new System.Drawing.Size(782, 470);
            this.splitContainer_Datawarehouseconfiguration.SplitterDistance = 86;
            this.splitContainer_Datawarehouseconfiguration.TabIndex = 6;
            // 
            // label_Datawarehouseconfiguration
            // 
            this.label_Datawarehouseconfiguration.AutoSize = true;
            this.label_Datawarehouseconfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Datawarehouseconfiguration.Location = new System.Drawing.Point(19, 19);
            this.label_Datawarehouseconfiguration.Name = "label_Datawarehouseconfiguration";
            this.label_Datawarehouseconfiguration.Size = new System.Drawing.Size(294, 24);
            this.label_Datawarehouseconfiguration.TabIndex = 0;
            this.label_Datawarehouseconfiguration.Text = "Data Warehouse Configuration";
            // 
            // dataGridView_DataWarehouseConfiguration
            // 
            this.dataGridView_DataWarehouseConfiguration.AllowUserToAddRows = false;
            this.dataGridView_DataWarehouseConfiguration.AllowUserToDeleteRows = false;
            this.dataGridView_DataWarehouseConfiguration.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DataWarehouseConfiguration.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_DataWarehouseConfiguration.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_DataWarehouseConfiguration.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView_DataWarehouseConfiguration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_DataWarehouseConfiguration.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_DataWarehouseConfiguration.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DataWarehouseConfiguration.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_DataWarehouseConfiguration.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DataWarehouseConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_DataWarehouseConfiguration.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_DataWarehouseConfiguration.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_DataWarehouseConfiguration.Name = "dataGridView_DataWarehouseConfiguration";
            this.dataGridView_DataWarehouseConfiguration.ReadOnly = true;
            this.dataGridView_DataWarehouseConfiguration.RowHeadersVisible = false;
            this.dataGridView_DataWarehouseConfiguration.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_DataWarehouseConfiguration.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_DataWarehouseConfiguration.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_DataWarehouseConfiguration.Size = new System.Drawing.Size(782, 380);
            this.dataGridView_DataWarehouseConfiguration.TabIndex = 0;
            this.dataGridView_DataWarehouseConfiguration.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView_DataWarehouseConfiguration_MouseDoubleClick);
            this.dataGridView_DataWarehouseConfiguration.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridView_DataWarehouseConfiguration_PreviewKeyDown);
            // 
            // button_newwarehouse
            // 
            this.button_newwarehouse.Location = new System.Drawing.Point(117, 19);
            this.button_newwarehouse.Name = "button_newwarehouse";
            this.button_newwarehouse.Size = new System.Drawing.Size(95, 23);
            this.button_newwarehouse.TabIndex = 12;
            this.button_newwarehouse.Text = "New &warehouse";
            this.button_newwarehouse.UseVisualStyleBackColor = true;
            this.button_newwarehouse.Click += new System.EventHandler(this.button_newwarehouse_Click);
            // 
            // button_refreshcubes
            // 
            this.button_refreshcubes.Location = new System.Drawing.Point(127, 19);
            this.button_refreshcubes.Name = "button_refreshcubes";
            this.button_refreshcubes.Size = new System.Drawing.Size(90, 23);
            this.button_refreshcubes.TabIndex = 18;
            this.button_refreshcubes.Text = "Re&fresh cubes";
            this.button_refreshcubes.UseVisualStyleBackColor = true;
            this.button_refreshcubes.Click += new System.EventHandler(this.button_refreshcubes_Click);
            // 
            // button_scheduletasks
            // 
            this.button_scheduletasks.Location = new System.Drawing.Point(218, 19);
            this.button_scheduletasks.Name = "button_scheduletasks";
            this.button_scheduletasks.Size = new System.Drawing.Size(90, 23);
            this.button_scheduletasks.TabIndex = 14;
            this.button_scheduletasks.Text = "&Schedule tasks";
            this.button_scheduletasks.UseVisualStyleBackColor = true;
            this.button_scheduletasks.Click += new System.EventHandler(this.button_scheduletasks_Click);
            // 
            // button_reportsettings
            // 
            this.button_reportsettings.Location = new System.Drawing.Point(21, 19);
            this.button_reportsettings.Name = "button_reportsettings";
            this.button_reportsettings.Size = new System.Drawing.Size(90, 23);
            this.button_reportsettings.TabIndex = 10;
            this.button_reportsettings.Text = "&Report settings";
            this.button_reportsettings.UseVisualStyleBackColor = true;
            this.button_reportsettings.Click += new System.EventHandler(this.button_reportsettings_Click);
            // 
            // splitContainer_reportsettings
            // 
            this.splitContainer_reportsettings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_reportsettings.IsSplitterFixed = true;
            this.splitContainer_reportsettings.Location = new System.Drawing.Point(1, 1);
            this.splitContainer_reportsettings.Name = "splitContainer_reportsettings";
            this.splitContainer_reportsettings.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer_reportsettings.Panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.splitContainer_reportsettings.Panel1.CausesValidation = false;
            this.splitContainer_reportsettings.Panel1.Controls.Add(this.comboBox_company_reportsettings);
            this.splitContainer_reportsettings.Panel1.Controls.Add(this.label13);
            this.splitContainer_reportsettings.Panel1.Controls.Add(this.label12);
            this.splitContainer_reportsettings.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer_reportsettings.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_reportsettings.Panel2.Controls.Add(this.biSettingsControl1);
            this.splitContainer_reportsettings.Size = new System.Drawing.Size(782, 470);
            this.splitContainer_reportsettings.SplitterDistance = 82;
            this.splitContainer_reportsettings.TabIndex = 13;
            this.splitContainer_reportsettings.VisibleChanged += new System.EventHandler(this.splitContainer_reportsettings_VisibleChanged);
            // 
            // comboBox_company_reportsettings
            // 
            this.comboBox_company_reportsettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_company_reportsettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_company_reportsettings.FormattingEnabled = true;
            this.comboBox_company_reportsettings.Location = new System.Drawing.Point(578, 46);
            this.comboBox_company_reportsettings.Name = "comboBox_company_reportsettings";
            this.comboBox_company_reportsettings.Size = new System.Drawing.Size(193, 24);
            this.comboBox_company_reportsettings.TabIndex = 3;
            this.comboBox_company_reportsettings.SelectionChangeCommitted += new System.EventHandler(this.comboBox_company_reportsettings_SelectionChangeCommitted);
            this.comboBox_company_reportsettings.SelectedIndexChanged += new System.EventHandler(this.comboBox_company_reportsettings_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(490, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "Company";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(20, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(152, 24);
            this.label12.TabIndex = 0;
            this.label12.Text = "Report Settings";
            // 
            // biSettingsControl1
            // 
            this.biSettingsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.biSettingsControl1.Location = new System.Drawing.Point(0, 0);
            this.biSettingsControl1.Name = "biSettingsControl1";
            this.biSettingsControl1.Size = new System.Drawing.Size(782, 384);
            this.biSettingsControl1.TabIndex = 0;
            // 
            // mnuUpgrade
            // 
            this.mnuUpgrade.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upgradeMenuItem});
            this.mnuUpgrade.Name = "mnuUpgrade";
            this.mnuUpgrade.Size = new System.Drawing.Size(182, 26);
            // 
            // upgradeMenuItem
            // 
            this.upgradeMenuItem.Name = "upgradeMenuItem";
            this.upgradeMenuItem.Size = new System.Drawing.Size(181, 22);
            this.upgradeMenuItem.Text = "Upgrade Warehouse";
            this.upgradeMenuItem.Click += new System.EventHandler(this.upgradeMenuItem_Click);
            // 
            // button_upgradewarehouse
            // 
            this.button_upgradewarehouse.Location = new System.Drawing.Point(6, 19);
            this.button_upgradewarehouse.Name = "button_upgradewarehouse";
            this.button_upgradewarehouse.Size = new System.Drawing.Size(115, 23);
            this.button_upgradewarehouse.TabIndex = 16;
            this.button_upgradewarehouse.Text = "&Upgrade warehouse";
            this.button_upgradewarehouse.UseVisualStyleBackColor = true;
            this.button_upgradewarehouse.Click += new System.EventHandler(this.button_upgradewarehouse_Click);
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.oErrorProvider.ContainerControl = this;
            // 
            // setupGroupBox
            // 
            this.setupGroupBox.Controls.Add(this.button_scheduletasks);
            this.setupGroupBox.Controls.Add(this.button_newwarehouse);
            this.setupGroupBox.Controls.Add(this.button_reportsettings);
            this.setupGroupBox.Location = new System.Drawing.Point(12, 477);
            this.setupGroupBox.Name = "setupGroupBox";
            this.setupGroupBox.Size = new System.Drawing.Size(318, 54);
            this.setupGroupBox.TabIndex = 14;
            this.setupGroupBox.TabStop = false;
            this.setupGroupBox.Text = "Setup";
            // 
            // maintainGroupBox
            // 
            this.maintainGroupBox.Controls.Add(this.button_upgradewarehouse);
            this.maintainGroupBox.Controls.Add(this.button_refreshcubes);
            this.maintainGroupBox.Location = new System.Drawing.Point(336, 477);
            this.maintainGroupBox.Name = "maintainGroupBox";
            this.maintainGroupBox.Size = new System.Drawing.Size(226, 54);
            this.maintainGroupBox.TabIndex = 15;
            this.maintainGroupBox.TabStop = false;
            this.maintainGroupBox.Text = "Maintain";
            // 
            // serverWarningMessage
            // 
            this.serverWarningMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serverWarningMessage.Location = new System.Drawing.Point(275, 19);
            this.serverWarningMessage.Name = "serverWarningMessage";
            this.serverWarningMessage.Size = new System.Drawing.Size(497, 51);
            this.serverWarningMessage.TabIndex = 1;
            this.serverWarningMessage.Text = "Please ensure that this tool is only run from the server when creating new cubes or modifying the scheduled tasks";
            this.serverWarningMessage.Visible = false;
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 539);
            this.Controls.Add(this.maintainGroupBox);
            this.Controls.Add(this.setupGroupBox);
            this.Controls.Add(this.splitContainer_Custom);
            this.Controls.Add(this.splitContainer_Datawarehouseconfiguration);
            this.Controls.Add(this.splitContainer_reportsettings);
            this.Controls.Add(this.splitContainer_dataupdatetask);
            this.Controls.Add(this.button_back);
            this.Controls.Add(this.button_Next);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.splitContainer_ConfigurationType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sage 200 BI Admin Utility";
            this.Load += new System.EventHandler(this.WizardForm_Load);
            this.splitContainer_ConfigurationType.Panel1.ResumeLayout(false);
            this.splitContainer_ConfigurationType.Panel1.PerformLayout();
            this.splitContainer_ConfigurationType.Panel2.ResumeLayout(false);
            this.splitContainer_ConfigurationType.Panel2.PerformLayout();
            this.splitContainer_ConfigurationType.ResumeLayout(false);
            this.splitContainer_Custom.Panel1.ResumeLayout(false);
            this.splitContainer_Custom.Panel1.PerformLayout();
            this.splitContainer_Custom.Panel2.ResumeLayout(false);
            this.splitContainer_Custom.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer_dataupdatetask.Panel1.ResumeLayout(false);
            this.splitContainer_dataupdatetask.Panel1.PerformLayout();
            this.splitContainer_dataupdatetask.Panel2.ResumeLayout(false);
            this.splitContainer_dataupdatetask.Panel2.PerformLayout();
            this.splitContainer_dataupdatetask.ResumeLayout(false);
            this.splitContainer_Datawarehouseconfiguration.Panel1.ResumeLayout(false);
            this.splitContainer_Datawarehouseconfiguration.Panel1.PerformLayout();
            this.splitContainer_Datawarehouseconfiguration.Panel2.ResumeLayout(false);
            this.splitContainer_Datawarehouseconfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataWarehouseConfiguration)).EndInit();
            this.splitContainer_reportsettings.Panel1.ResumeLayout(false);
            this.splitContainer_reportsettings.Panel1.PerformLayout();
            this.splitContainer_reportsettings.Panel2.ResumeLayout(false);
            this.splitContainer_reportsettings.ResumeLayout(false);
            this.mnuUpgrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.setupGroupBox.ResumeLayout(false);
            this.maintainGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_back;
        private System.Windows.Forms.SplitContainer splitContainer_ConfigurationType;
        private System.Windows.Forms.Label label_ConfigurationType;
        private System.Windows.Forms.SplitContainer splitContainer_Custom;
        private System.Windows.Forms.Label label_Custom;
        private System.Windows.Forms.Label label_CustomConfiguration;
        private System.Windows.Forms.SplitContainer splitContainer_Datawarehouseconfiguration;
        private System.Windows.Forms.Label label_Datawarehouseconfiguration;
        private System.Windows.Forms.Label label_ConfigType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_CustomerConfiruartion_Company;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_CompanyDatabase;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_CustomConfiguration_AnalysisServicesCube;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_CustomConfiguration_Datawarehouse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_newwarehouse;
        private System.Windows.Forms.Button button_refreshcubes;
        private System.Windows.Forms.Button button_scheduletasks;
        private System.Windows.Forms.Button button_reportsettings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_Custom;
        private System.Windows.Forms.RadioButton radioButton_Typical;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer_dataupdatetask;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_edit;
        private System.Windows.Forms.ComboBox comboBox_tasklist;
        private System.Windows.Forms.ComboBox comboBox_SageCompany;
        private System.Windows.Forms.SplitContainer splitContainer_reportsettings;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_createNewtask;
        private System.Windows.Forms.Button button_runtask;
        private System.Windows.Forms.TextBox textBox_CustomConfig_COnnection;
        private BISettingsControl biSettingsControl1;
        private System.Windows.Forms.ComboBox comboBox_company_reportsettings;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView dataGridView_DataWarehouseConfiguration;
        private System.Windows.Forms.ContextMenuStrip mnuUpgrade;
        private System.Windows.Forms.ToolStripMenuItem upgradeMenuItem;
        private System.Windows.Forms.Button button_upgradewarehouse;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.GroupBox setupGroupBox;
        private System.Windows.Forms.GroupBox maintainGroupBox;
        private System.Windows.Forms.Label serverWarningMessage;
    }
}
