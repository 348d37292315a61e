/*
 * Runs the administration window that creates, refreshes, upgrades and deletes per-company data
 * warehouses and Analysis Services databases, and manages the scheduled tasks that update them.
 * The screens are stacked SplitContainers: hideall hides all of them, then each show method makes
 * one visible, sets CurrentView and sets the captions of the shared buttons. PerformAction uses
 * the Next button's caption to decide what a click means. OnLoad fills three combos and a
 * name-to-number dictionary from clsDataTable; grid selections become dictionaries passed to
 * WorkMethod callbacks that ProgressForm runs while shown modally. Create, refresh and upgrade
 * first run the BIRename check, and several buttons wait until oBISettings has been loaded by the
 * report-settings handlers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using TaskScheduler;
using System.Text;
using System.Reflection;
using MMSAPI.Exceptions;
using Sage.MMS.SAA.Client;
using MMSAPI;
using System.Collections.Specialized;
using UpdateData;
using Microsoft.SqlServer.Management.Smo;
using System.Text.RegularExpressions;

namespace LorriNo
{
    public partial class WizardForm : Form
    {
        /// <summary>
        /// These keys name the entries of the NameValueCollection that PerformAction builds for
        /// CreateDataWarehouseAndCube. Validate, ProcessDataWarehouse, ProcessAnalysisServer,
        /// ProcessScheduledTask and createNewTask read the same keys back, so renaming a constant
        /// changes both the writing side and the reading side at once.
        /// </summary>
        private const string CompName = "CompanyName";
        private const string CompanyNumber = "CompanyNumber";
        private const string CompanyDW = "CompanyDW";
        private const string CompanyADB = "CompanyADB";
        private const string ConnectionString = "ConnectionString";
        /// <summary>
        /// The scheduled-task account name and password come from LoginDialog. Only
        /// createNewTask(string, NameValueCollection) uses them, to set the account the task runs
        /// under.
        /// </summary>
        private const string STUserName = "STUserName";
        private const string STPassword = "STPassword";

        /// <summary>
        /// Matches any character other than an ASCII letter, a digit, an apostrophe or a space; the
        /// class lists the apostrophe twice, with a space between. Replace turns each match into an
        /// underscore, so "North &amp; South" + "DW" becomes "North _ SouthDW" while spaces and
        /// apostrophes survive.
        /// </summary>
        private static Regex NonWordCharacterPattern = new Regex("[^a-zA-Z0-9' ']");
        
        /// <summary>
        /// Set by showCreateForm, showDatawarehouseConfigForm and showReportSettings.
        /// button_Cancel_Click reads it to decide whether Close exits the application, reloads the
        /// custom names or just returns to the grid.
        /// </summary>
        public CurrentViewEnum CurrentView
        {
            get { return this._currentView; }
            set { this._currentView = value; }
        }

        /// <summary>
        /// Item type shared by the three company combos. ToString returns only the name, so combo
        /// Text, FindCompanyRow and the Text assignments in showCreateForm and showReportSettings
        /// all match on the name, while the number travels alongside for lookups.
        /// </summary>
        public struct ComboBoxCompanyItem
        {
            public string CompanyName;
            public string CompanyNumber;

            public override string ToString()
            {
                return this.CompanyName;
            }
        }

        /// <summary>
        /// WarehouseConfiguration is the grid panel, CreateNewWarehouse the custom create panel and
        /// ReportSetting the report-settings panel, matching the show methods that assign them.
        /// </summary>
        public enum CurrentViewEnum
        {
            WarehouseConfiguration,
            CreateNewWarehouse,
            ReportSetting
        }

        /// <summary>
        /// Gate for comboBox_company_reportsettings_SelectedIndexChanged. Cancel makes that handler
        /// skip loading while SelectionChangeCommitted restores the previous index after a failed
        /// save.
        /// </summary>
        private enum comboStateEnum
        {
            OK,
            Cancel
        }

        /// <summary>
        /// Source of the company list, the grid table, connection strings and the database copy and
        /// delete calls. The constructor builds oUpdateDataCls over this same instance, so both
        /// classes share one data object.
        /// </summary>
        clsDataTable sampledata;
        UpdateDataCls oUpdateDataCls;

        /// <summary>
        /// Assigned only by the two report-settings handlers. The New warehouse, Schedule tasks,
        /// Report settings, Refresh cubes and upgrade-menu handlers do nothing while it is null,
        /// and showCreateForm reads ValidSetting and Errors from it.
        /// </summary>
        private LorriNo.BISettings oBISettings;

        ArrayList groups = new ArrayList();

        /// <summary>
        /// Set by every TextChanged on the warehouse or cube text box and cleared by showTypeForm
        /// and showCreateForm. The OK branch of PerformAction creates anything only while it is
        /// true.
        /// </summary>
        private bool bDirtyFlag;
        private ScheduledTasks oScheduledTasks;
        private WizardForm.CurrentViewEnum _currentView;
        /// <summary>
        /// The status starts as OK, the enum's default first member, so the first selection loads
        /// settings. The index starts at -1 and afterwards holds the last index that loaded, so a
        /// failed save can return to it.
        /// </summary>
        private WizardForm.comboStateEnum comboBox_company_reportsettings_comboStatus;
        private int comboBox_company_reportsettings_selectionIndex = -1;

        /// <summary>
        /// Taken from WorkMethodEventArgs at the start of each work method and never cleared.
        /// UpdateProgress, PrepareCreateScheduleTask, createNewTask and removeCompanyTask write to
        /// it only when it is not null, so progress text raised after a task ends goes to the last
        /// accelerator used.
        /// </summary>
        private ProgressAccelerator progressAccelerator;

        /// <summary>
        /// Filled by GetDataTable inside the ProgressForm and read by InitialiseGrid only after
        /// ShowDialog has returned.
        /// </summary>
        private DataTable ultraGridDataTable;

        /// <summary>
        /// Maps company name to company number and is filled in OnLoad. RefreshAnalysisCubes,
        /// UpgradeWarehouses and DeleteDataWarehouseAndCube use it to recover the number from a
        /// grid row's name, so a name missing here throws KeyNotFoundException. A duplicate name in
        /// the company list makes OnLoad's Add throw ArgumentException.
        /// </summary>
        Dictionary<string, string> companyNameAndNumber = new Dictionary<string, string>();
        
        /// <summary>
        /// Construct ane instance with default values
        /// </summary>
        public WizardForm()
        {
            LorriNo.Utility.Log.WriteTrace(string.Format("Initialise Sage 200 BI Administration Utility. ({0})", DateTime.Now.ToString()));

            InitializeComponent();

            // Runs after InitializeComponent so that the versioned title replaces the plain title
            // the designer assigns.
            SetFormTitle();

            sampledata = new clsDataTable();

            // Progress events from both objects end in UpdateProgress, which shows text only while
            // a ProgressAccelerator is attached; text raised before any work method has run is
            // dropped.
            sampledata.ProgressUpdate += new DBOperationBase.ProgressUpdateHandler(sampledata_ProgressUpdate);

            oUpdateDataCls = new UpdateDataCls(sampledata);

            oUpdateDataCls.ProgressUpdate += new DBOperationBase.ProgressUpdateHandler(oUpdateDataCls_ProgressUpdate);
        }


        /// <summary>
        /// Next button button, the flow of the utility is interactive and governed moving from screen to screen.
        /// the form will be updated on every click of the Next button. if user is on the configuration type screen, it will
        /// the type of configuration, for instance Custom or Typical and processed accordingly, if on the Custom Coffiguration screen, the 
        /// utility will process the user configuration input regarding the Sage 200 company and DW names
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Next_Click(object sender, EventArgs e)
        {
            // Hides the run-from-server warning that New warehouse and Schedule tasks show, before
            // the caption-driven action runs.
            this.serverWarningMessage.Visible = false;
            try
            {
                // Any exception escaping PerformAction is shown in a message box and logged, and
                // the form stays open.
                PerformAction();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);

                string logMessage = string.Format("Error performing BI action. {0}Message: {1}", Environment.NewLine, ex.Message);

                LorriNo.Utility.Log.WriteEntry(logMessage);
            }
        }

        /// <summary>
        /// close the application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_Cancel_Click(object sender, EventArgs e)
        {
            // From the warehouse grid, Close always exits. On the other panels the button reads
            // Cancel and the switch below decides what happens.
            if (this.splitContainer_Datawarehouseconfiguration.Visible) { Application.Exit(); return; }

            switch (this.CurrentView)
            {
                case CurrentViewEnum.CreateNewWarehouse:
                    // Reloads the warehouse and cube names for the selected company, which
                    // discards typed edits, before returning to the grid.
                    initialiseCustomerConfig();
                    break;
                case CurrentViewEnum.WarehouseConfiguration:
                    Application.Exit();
                    break;
                // Leaving report settings saves nothing; only the Save branch of PerformAction
                // calls SaveSettings.
                case CurrentViewEnum.ReportSetting:
                    break;
            }

            // false keeps the current grid rows instead of reading them again through
            // InitialiseGrid.
            showDatawarehouseConfigForm(false);
        }

        /// <summary>
        /// Used to show the prvious screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button_back_Click(object sender, EventArgs e)
        {
            this.serverWarningMessage.Visible = false;
            // Back goes from the grid to the custom create panel and from the custom panel to the
            // configuration-type panel; on any other panel it only hides the warning.
            if (this.splitContainer_Datawarehouseconfiguration.Visible)
            {
                hideall();
                this.splitContainer_Custom.Visible = true;
                this.button_Next.Enabled = true;
                this.button_back.Enabled = true;
                this.button_Next.Text = "&Next >";
                this.button_newwarehouse.Visible = false;
                this.button_refreshcubes.Visible = false;
                this.button_scheduletasks.Visible = false;
                this.button_reportsettings.Visible = false;
                this.button_upgradewarehouse.Visible = false;
                return;
            }
            if (this.splitContainer_Custom.Visible)
            {
                hideall();
                showTypeForm();
                return;
            }
        }

        private void WizardForm_Load(object sender, EventArgs e)
        {
        }

        void button_newwarehouse_Click(object sender, EventArgs e)
        {
            // Nothing happens until oBISettings has been loaded, because showCreateForm reads
            // ValidSetting from it.
            if (this.oBISettings != null)
            {
                // The warning label sits on the custom create panel, so it is shown along with
                // that panel; PerformAction and the other buttons hide it again.
                this.serverWarningMessage.Visible = true;
                showCreateForm();
            }
        }

        private void button_scheduletasks_Click(object sender, EventArgs e)
        {
            if (this.oBISettings != null)
            {
                this.serverWarningMessage.Visible = true;
                Utility.OSInteraction.LaunchTaskScheduler();
            }
        }

        private void button_edit_Click(object sender, EventArgs e)
        {
        }

        private void button_reportsettings_Click(object sender, EventArgs e)
        {
            if (this.oBISettings != null)
            {
                this.serverWarningMessage.Visible = false;
                showReportSettings();
            }
        }


        void button_upgradewarehouse_Click(object sender, EventArgs e)
        {
            this.serverWarningMessage.Visible = false;
            try
            {
                UpgradeWarehouses();
            }
            catch (System.Exception ex)
            {
                // The exception's type name becomes the message box caption.
                MessageBox.Show(ex.Message, ex.GetType().Name);

                string logMessage = string.Format("Error upgrading warehouse. {0}Message: {1}", Environment.NewLine, ex.Message);
                LorriNo.Utility.Log.WriteEntry(logMessage);
            }
        }

        void button_refreshcubes_Click(object sender, EventArgs e)
        {
            if (this.oBISettings != null)
            {
                // Runs the renaming check for every selected row before any refresh. useDefault
                // false makes BIRenaming check against each company's currently configured cube
                // name.
                Dictionary<String, String> selectedCompanyList = GetCompanyNameAndNumber(dataGridView_DataWarehouseConfiguration);

                // false means at least one company reported renaming errors and its dialog has
                // been shown; the refresh is then abandoned for all selected companies.
                if (!BIRename(selectedCompanyList, false))
                {
                    return;
                }

                this.serverWarningMessage.Visible = false;

                try
                {
                    RefreshCubes();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, ex.GetType().Name);

                    string logMessage = string.Format("Error refreshing cube. {0}Message: {1}", Environment.NewLine, ex.Message);
                    LorriNo.Utility.Log.WriteEntry(logMessage);
                }
            }
        }

        private void button_createNewtask_Click(object sender, EventArgs e)
        {
        }

        private void button_runtask_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// update form detail based on the company selected 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_CustomerConfiruartion_Company_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the company database label, the connection text and the warehouse and cube
            // names for the newly selected company.
            initialiseCustomerConfig();
            
            // The two company combos mirror each other. The inequality tests stop each
            // SelectedIndexChanged handler from setting the other again once the indexes agree.
            if (this.comboBox_company_reportsettings.SelectedIndex != this.comboBox_CustomerConfiruartion_Company.SelectedIndex)
            {
                this.comboBox_company_reportsettings.SelectedIndex = this.comboBox_CustomerConfiruartion_Company.SelectedIndex;
            }
        }

        private void splitContainer_reportsettings_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                    // VisibleChanged also fires when hideall hides this panel, so settings load
                    // only when it becomes visible.
                    if (this.splitContainer_reportsettings.Visible)
                    {
                        // With nothing chosen and at least one company present, selecting index 0
                        // also raises SelectedIndexChanged, which loads settings while the status
                        // is OK; the block below then loads them again for the same item.
                        if (this.comboBox_company_reportsettings.Text.Length == 0 && this.comboBox_company_reportsettings.Items.Count > 0)
                        {
                            this.comboBox_company_reportsettings.SelectedIndex = 0;
                        }
                        if (this.comboBox_company_reportsettings.SelectedItem != null)
                        {
                            // Settings are fetched by the selected item's name and number and
                            // handed to the embedded BISettingsControl for display.
                            oBISettings = sampledata.GetBISettings(
                                ((ComboBoxCompanyItem)this.comboBox_company_reportsettings.SelectedItem).CompanyName,
                                ((ComboBoxCompanyItem)this.comboBox_company_reportsettings.SelectedItem).CompanyNumber
                            );

                            this.biSettingsControl1.LoadSettings(oBISettings);
                        }
                    }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void comboBox_company_reportsettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the status is Cancel. SelectionChangeCommitted sets Cancel just before
            // it restores the old index, so that restore neither reloads settings nor re-syncs the
            // other combo.
            if (comboBox_company_reportsettings_comboStatus == comboStateEnum.OK)
            {
                try
                {
                    // Recorded before loading, so a later failed save can return to this index.
                    comboBox_company_reportsettings_selectionIndex = this.comboBox_company_reportsettings.SelectedIndex;

                    if (this.comboBox_CustomerConfiruartion_Company.SelectedIndex != this.comboBox_company_reportsettings.SelectedIndex)
                    {
                        this.comboBox_CustomerConfiruartion_Company.SelectedIndex = this.comboBox_company_reportsettings.SelectedIndex;
                    }

                    oBISettings = sampledata.GetBISettings(
                        ((ComboBoxCompanyItem)this.comboBox_company_reportsettings.SelectedItem).CompanyName,
                        ((ComboBoxCompanyItem)this.comboBox_company_reportsettings.SelectedItem).CompanyNumber
                    );
                    this.biSettingsControl1.LoadSettings(oBISettings);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void comboBox_company_reportsettings_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The outgoing company's edits are saved first. If SaveSettings reports failure,
                // the combo goes back to the last loaded index with loading suppressed, and the
                // status stays Cancel until a later commit saves successfully.
                if (!biSettingsControl1.SaveSettings())
                {
                    string companyName = comboBox_company_reportsettings.SelectedItem.ToString();
                    comboBox_company_reportsettings_comboStatus = comboStateEnum.Cancel;
                    comboBox_company_reportsettings.SelectedIndex = comboBox_company_reportsettings_selectionIndex;
                }
                else
                {
                    comboBox_company_reportsettings_comboStatus = comboStateEnum.OK;
                }
            }
            catch (Exception oex)
            {
                // Exceptions are only logged; the status and index stay as they were when the
                // exception was thrown.
                LorriNo.Utility.Log.WriteEntry(oex.Message);
            }
        }

        private void dataGridView_DataWarehouseConfiguration_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            bool removeReportSetting = false;
            int progressMaxValue = 3;
            
            // Only the key whose KeyValue is 46 starts deletion; any other key passes through
            // untouched.
            if (e.KeyValue == 46)
            {
                DialogResult dialogResult = MessageBox.Show(
                    "Are you sure you want to delete the Data Warehouse and Analysis Services Database for the selected companies?",
                    Program.TITLE,
                    MessageBoxButtons.YesNo
                );
                
                if (dialogResult == DialogResult.Yes)
                {
                    // The row count is taken before the second question, and the progress maximum
                    // is based on it.
                    int totalRowCount = dataGridView_DataWarehouseConfiguration.SelectedRows.Count;

                    dialogResult = MessageBox.Show(
                        "Are you sure you want to delete the report settings for the selected companies?",
                        Program.TITLE,
                        MessageBoxButtons.YesNo
                    );
                    
                    // Declining the second question still deletes the warehouses and cubes. It
                    // only keeps the report settings, which DeleteDataWarehouseAndCube then clears
                    // of the warehouse and cube names.
                    if (dialogResult == DialogResult.Yes) removeReportSetting = true;
                    
                    // The maximum is 3 per selected row, so two rows give 6.
                    // DeleteDataWarehouseAndCube advances once after the drop, once more when
                    // settings are deleted, once after task removal and once when the row ends.
                    PerformTask(
                        new WorkMethod(this.DeleteDataWarehouseAndCube), removeReportSetting, totalRowCount * progressMaxValue
                    );

                    // When the text actually changes, clearing these boxes fires their TextChanged
                    // handlers. Those handlers mark the form dirty and flag the now empty fields
                    // through the error provider.
                    this.txt_CustomConfiguration_Datawarehouse.Text = "";
                    this.txt_CustomConfiguration_AnalysisServicesCube.Text = "";
                    // true reads the grid table again, so rows for the deleted companies show
                    // their new state.
                    showDatawarehouseConfigForm(true);
                }
            }
        }

        private void dataGridView_DataWarehouseConfiguration_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }
            // Stays -1 when the pointer is not over any row, for example on the header or below
            // the last row.
            int currentMouseOverRow = -1;

            for (int i = 0; i < this.dataGridView_DataWarehouseConfiguration.RowCount; i++)
            {
                if (this.dataGridView_DataWarehouseConfiguration.GetRowDisplayRectangle(i, false).Contains(e.Location))
                {
                    currentMouseOverRow = i;
                    break;
                }
            }

            if (currentMouseOverRow != -1)
            {
                // The row found here only gates the action: showCreateForm reads the first
                // selected row, not the row under the pointer.
                showCreateForm();
            }
        }

        private void upgradeMenuItem_Click(object sender, EventArgs e)
        {
            if (oBISettings != null)
            {
                // Uses only the first selected row and reads cells by column caption, so the grid
                // table must keep the "Data Warehouse Database", "Company Name" and "Company
                // Number" columns.
                DataGridViewRow dataGridViewRow = this.dataGridView_DataWarehouseConfiguration.SelectedRows[0];

                string dataWarehouseName = dataGridViewRow.Cells["Data Warehouse Database"].Value.ToString();
                string companyName = dataGridViewRow.Cells["Company Name"].Value.ToString();
                string companyNumber = dataGridViewRow.Cells["Company Number"].Value.ToString();

                // Updates the version for that single row only. It runs without a progress dialog
                // and without the cube refresh that the Upgrade warehouse button adds.
                this.oUpdateDataCls.UpdateDWVersion(companyName, companyNumber, dataWarehouseName);
            }            
        }

        void oUpdateDataCls_ProgressUpdate(string msg)
        {
            UpdateProgress(msg);
        }

        void sampledata_ProgressUpdate(string msg)
        {
            UpdateProgress(msg);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The grid loads before the combos are filled, so the report-settings combo's Text is
            // still empty when InitialiseGrid looks for the company row. Row 0 is then selected
            // unless some row's first cell is also empty.
            InitialiseGrid();

            // sSageCompanyList has the name in column 0 and the number in column 1, and
            // GetUpperBound(0) is its last row index. Each item goes into all three combos in the
            // same order, which keeps their indexes aligned for the mirroring handlers.
            for (int iPos = 0; iPos <= sampledata.sSageCompanyList.GetUpperBound(0); iPos++)
            {
                ComboBoxCompanyItem item1 = new ComboBoxCompanyItem();
                item1.CompanyName = sampledata.sSageCompanyList[iPos, 0];
                item1.CompanyNumber = sampledata.sSageCompanyList[iPos, 1];

                this.comboBox_SageCompany.Items.Add(item1);
                this.comboBox_CustomerConfiruartion_Company.Items.Add(item1);
                this.comboBox_company_reportsettings.Items.Add(item1);
                this.companyNameAndNumber.Add(item1.CompanyName, item1.CompanyNumber);
            }
            return;
        }


        /// <summary>
        /// To perform the Action command.
        /// </summary>
        /// <returns></returns>
        private void PerformAction()
        {
            // The Next button's caption is the wizard state: showReportSettings sets "&Save",
            // showCreateForm sets "&OK" and showTypeForm sets "&Next >". A caption changed in one
            // place but not the other sends the click to a different branch, or to none.
            switch (this.button_Next.Text)
            {
                case ("&Save"):
                    // The grid is shown only after a successful save; otherwise the
                    // report-settings panel stays open.
                    if (biSettingsControl1.SaveSettings())
                    {
                        showDatawarehouseConfigForm(true);
                    }
                    break;
                case ("&OK"):
                    {
                    if (this.splitContainer_Custom.Visible)
                    {
                        // Without edits to the name boxes, OK just returns to the grid and creates
                        // nothing.
                        if (bDirtyFlag)
                        {
                            // get the selected company item from the company combobox
                            // and populate selectedCompany collection dictionary
                            Dictionary<String, String> selectedCompanyList = GetCompanyNameAndNumber(comboBox_CustomerConfiruartion_Company);

                            // useDefault true checks renaming against default names rather than
                            // the company's current cube setting.
                            if (!BIRename(selectedCompanyList, true))
                            {
                                return;
                            }

                            // presentation value verification
                            if (!CheckFormDetails())
                            {
                                return;
                            }

                            string userName = string.Empty;
                            string password = null;

                            // Cancelling the login dialog returns before
                            // showDatawarehouseConfigForm, so the custom panel stays open and
                            // nothing is created.
                            using (var loginDialog = new LoginDialog())
                            {
                                DialogResult result = loginDialog.ShowDialog(this);
                                if (result == DialogResult.Cancel) { return; }

                                userName = loginDialog.UserName;
                                password = loginDialog.Password;
                            }

                            NameValueCollection taskProperties = new NameValueCollection();
                            
                            taskProperties.Add(STUserName, userName);
                            taskProperties.Add(STPassword, password);
                            taskProperties.Add(CompName, ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyName);
                            taskProperties.Add(CompanyNumber, ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyNumber);
                            // Names pass through NonWordCharacterPattern. Text accepted by
                            // ValidateTextInput may still contain underscores, which this pattern
                            // replaces with underscores, so accepted names come through unchanged.
                            taskProperties.Add(CompanyDW, NonWordCharacterPattern.Replace(this.txt_CustomConfiguration_Datawarehouse.Text, "_"));
                            taskProperties.Add(CompanyADB, NonWordCharacterPattern.Replace(this.txt_CustomConfiguration_AnalysisServicesCube.Text, "_"));
                            taskProperties.Add(ConnectionString, sampledata.GetSageCompanyDatabaseConnectionString(
                                ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyName,
                                ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyNumber
                            ));

                            // The maximum of 5 matches the five UpdateProgress calls in a fully
                            // successful CreateDataWarehouseAndCube: scheduled task, warehouse
                            // copy, cube copy, cube update and the final step.
                            this.PerformTask(
                                new WorkMethod(this.CreateDataWarehouseAndCube),
                                taskProperties,
                                5
                            );
                        }

                        // Reached after the progress dialog closes, whether creation succeeded or
                        // not, and also when nothing was edited.
                        showDatawarehouseConfigForm(true);
                    }
                    else
                    {
                        // With the caption "&OK" but the custom panel hidden, OK closes the form.
                        this.Close();
                    }
                    break;

                    }

                case ("&Next >"):
                case ("Next >"):
                    if (this.splitContainer_ConfigurationType.Visible)
                    {
                        if (radioButton_Typical.Checked)
                        {
                            // The maximum is two steps per company, so three companies give 6:
                            // ConfigureTypicalType advances once per company in each of its two
                            // loops.
                            PerformTask(new WorkMethod(this.ConfigureTypicalType), null, (sampledata.sSageCompanyList.GetUpperBound(0) + 1) * 2);
                            showDatawarehouseConfigForm(true);
                        }
                        else
                        {
                            // showCreateForm reads oBISettings.ValidSetting, so settings must
                            // already be loaded at this point.
                            this.showCreateForm();
                        }
                    }
                    break;
                case ("Create"):
                    break;
                default:
                    break;
            }
        }

        private void UpgradeWarehouses()
        {
            // The selection is read twice: first as name-to-number pairs for the renaming check,
            // then as name-to-warehouse pairs for the upgrade work.
            Dictionary<String, String> selectedCompanyList = GetCompanyNameAndNumber(this.dataGridView_DataWarehouseConfiguration);

            if (!BIRename(selectedCompanyList, true))
            {
                return;
            }

            ArrayList workList = new ArrayList();
            Dictionary<string, string> DWCubePair = new Dictionary<string,string>();
            foreach (DataGridViewRow item in dataGridView_DataWarehouseConfiguration.SelectedRows)
            {
                try
                {
                    // Keyed by company name. A duplicate name, or a null cell that makes ToString
                    // throw, is logged and that row is skipped.
                    DWCubePair.Add(item.Cells["Company Name"].Value.ToString(), item.Cells["Data Warehouse Database"].Value.ToString());
                }
                catch (Exception eUpgradeWH1)
                {
                    LorriNo.Utility.Log.WriteEntry(eUpgradeWH1.Message);
                }
            }

            if (DWCubePair.Count > 0)
            {
                // Two progress steps per company, matching the two UpdateProgress calls for a
                // company whose names are both present. RefreshCubes then rebuilds the cubes for
                // the same selected rows.
                PerformTask(new WorkMethod(this.UpgradeWarehouses), DWCubePair, DWCubePair.Count * 2);
                RefreshCubes();
            }
        }

        private void RefreshCubes()
        {
            Dictionary<string, string> DWCubePair = new Dictionary<string,string>();

            List<int> indexCollection = new List<int>();
            foreach (DataGridViewRow item in dataGridView_DataWarehouseConfiguration.SelectedRows)
            {
                // Unlike UpgradeWarehouses, a failing Add or a null cell here is not caught; it
                // reaches the catch in button_refreshcubes_Click.
                DWCubePair.Add(item.Cells["Company Name"].Value.ToString(), item.Cells["Data Warehouse Database"].Value.ToString());
                // Row indexes are remembered because showDatawarehouseConfigForm(true) rebinds the
                // grid. The same indexes are selected again afterwards, which assumes the reloaded
                // table keeps the row order.
                indexCollection.Add(item.Index);
            }

            if (DWCubePair.Count > 0)
            {               
                PerformTask(new WorkMethod(this.RefreshAnalysisCubes), DWCubePair, DWCubePair.Count * 2);
                showDatawarehouseConfigForm(true);

                dataGridView_DataWarehouseConfiguration.ClearSelection();
                foreach (int row in indexCollection)
                {
                    DataGridViewRow dataGridViewRow = dataGridView_DataWarehouseConfiguration.Rows[row];
                    dataGridViewRow.Selected = true;
                    // Moving CurrentCell to each restored row leaves the last index in the list as
                    // the current row.
                    dataGridView_DataWarehouseConfiguration.CurrentCell = dataGridView_DataWarehouseConfiguration[0, row];
                }
            }
        }


        private void initialiseCustomerConfig()
        {
            // Runs only when the combo shows a company. SelectedItem is cast to
            // ComboBoxCompanyItem, so it must be one of the items OnLoad added.
            if (this.comboBox_CustomerConfiruartion_Company.Text.Length > 0)
            {
                string[] DWNames = sampledata.GetDataWarhouseDBNames(
                    ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyName,
                    ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyNumber
                );

                // An empty result leaves the label and text boxes as they were. A non-empty one is
                // read as the warehouse name at [0] and the cube name at [1], so it needs at least
                // two entries.
                if (DWNames.Length > 0)
                {
                    this.label_CompanyDatabase.Text = sampledata.GetSageCompanyDatabase(
                        ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyName,
                        ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyNumber
                    );
                    this.textBox_CustomConfig_COnnection.Text = sampledata.GetSageCompanyDatabaseConnectionString(
                        ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyName,
                        ((WizardForm.ComboBoxCompanyItem)comboBox_CustomerConfiruartion_Company.SelectedItem).CompanyNumber
                    );
                    // Writing these text boxes raises their TextChanged handlers, which set
                    // bDirtyFlag. showCreateForm clears the flag after this runs, so only edits
                    // made later count.
                    this.txt_CustomConfiguration_Datawarehouse.Text = DWNames[0].ToString();
                    this.txt_CustomConfiguration_AnalysisServicesCube.Text = DWNames[1].ToString();
                }
            }
        }

        private void InitialiseGrid()
        {
            // GetDataTable builds the table inside a modal ProgressForm with a marquee bar, so no
            // step count is tracked; 100 is just the maximum handed over.
            ProgressForm progressForm = new ProgressForm(
                new WorkMethod(this.GetDataTable),
                null,
                100
            );

            progressForm.Text = "Initialising SQL Server Analysis Services...";
            progressForm.Style = ProgressBarStyle.Marquee;

            progressForm.ShowDialog(this);

            // Rebinding replaces the rows, so callers that need a particular selection restore it
            // afterwards, as RefreshCubes does.
            this.dataGridView_DataWarehouseConfiguration.DataSource = ultraGridDataTable;

            // Looks up the row of the company shown in the report-settings combo; FindCompanyRow
            // falls back to 0 when nothing matches.
            int companyRow = this.FindCompanyRow(this.comboBox_company_reportsettings.Text);

            cleardataGridView_DataWarehouseConfigurationselection();
                                    
            // Needed because Rows[companyRow] on an empty grid would throw even when companyRow is
            // 0.
            if (dataGridView_DataWarehouseConfiguration.Rows.Count > 0)
            {
                dataGridView_DataWarehouseConfiguration.Rows[companyRow].Selected = true;
            }
        }

        private void GetDataTable(WorkMethodEventArgs args)
        {
            ultraGridDataTable = sampledata.MakeDataTable();
        }

        private void cleardataGridView_DataWarehouseConfigurationselection()
        {
            // Deselects rows one by one; the outer test skips the loop when nothing is selected.
            if (dataGridView_DataWarehouseConfiguration.SelectedRows.Count > 0)
            {
                for (int i = 0; i < dataGridView_DataWarehouseConfiguration.Rows.Count; i++)
                {
                    if (dataGridView_DataWarehouseConfiguration.Rows[i].Selected == true)
                    {
                        dataGridView_DataWarehouseConfiguration.Rows[i].Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to updatesettings_company with the tag its callers pass: "DW" for a warehouse,
        /// "ADB" for an analysis database.
        /// </summary>
        private void updatelink(string companyName, string companyNumber, string databaseName, string connectionString, string tag)
        {
            oUpdateDataCls.updatesettings_company(companyName, companyNumber, databaseName, tag);
        }

        /// <summary>
        /// Configuration type, shows the form where the type of setup or configuration is selected
        /// Custom or Typical
        /// </summary>
        private void showTypeForm()
        {
            // Resets the wizard to its first page. Back is hidden and disabled, and Next is
            // captioned "&Next >" so PerformAction takes the configuration-type branch.
            hideall();
            this.splitContainer_ConfigurationType.BringToFront();
            this.splitContainer_ConfigurationType.Visible = true;
            bDirtyFlag = false;
            this.button_back.Visible = false;
            this.button_back.Enabled = false;
            this.button_Next.Text = "&Next >";
            this.button_Next.Visible = true;
            this.button_Cancel.Text = "&Close";
            this.button_Cancel.Visible = true;
            this.button_newwarehouse.Visible = false;
            this.button_refreshcubes.Visible = false;
            this.button_scheduletasks.Visible = false;
            this.button_reportsettings.Visible = false;
            this.button_upgradewarehouse.Visible = false;
        }

        private void showCreateForm()
        {
            // CurrentView changes even if the settings check below fails and the panel is not
            // switched.
            this.CurrentView = CurrentViewEnum.CreateNewWarehouse;
            
            if (this.dataGridView_DataWarehouseConfiguration.SelectedRows.Count > 0)
            {
                // Setting Text on the drop-down-list combo selects the item with that name, which
                // runs its SelectedIndexChanged handler and fills the name boxes for that company.
                // Column 0 of the grid holds the company name.
                this.comboBox_CustomerConfiruartion_Company.Text = this.dataGridView_DataWarehouseConfiguration.SelectedRows[0].Cells[0].Value.ToString();                       
            }
            
            // Invalid report settings block the create panel. Each error string goes on its own
            // line in a single message box, and the current panel stays open.
            if (!oBISettings.ValidSetting)
            {
                StringBuilder errorMessage = new StringBuilder();

                foreach (string item in this.oBISettings.Errors)
                {
                    errorMessage.AppendLine(item);
                }

                MessageBox.Show(errorMessage.ToString(), Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            hideall();
            this.splitContainer_Custom.BringToFront();
            this.splitContainer_Custom.Visible = true;
            bDirtyFlag = false;
            this.button_back.Visible = false;
            this.button_back.Enabled = true;
            // "&OK" routes the next click to the creation branch of PerformAction and lets
            // SetButtonAvailability toggle the button from text validation.
            this.button_Next.Text = "&OK";
            this.button_Next.Visible = true;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.Visible = true;
            this.button_newwarehouse.Visible = false;
            this.button_refreshcubes.Visible = false;
            this.button_scheduletasks.Visible = false;
            this.button_reportsettings.Visible = false;
            this.button_upgradewarehouse.Visible = false;
        }

        private void showDatawarehouseConfigForm(bool initialiseDataGrid)
        {
            this.CurrentView = CurrentViewEnum.WarehouseConfiguration;

            // Callers pass true after server changes so the grid table is rebuilt; false reuses
            // the current rows.
            if (initialiseDataGrid)
            {
                InitialiseGrid();
            }


            // Panel and button states are reset only when the grid is hidden, so a reload while
            // the grid is already visible leaves the other controls as they are.
            if (this.splitContainer_Datawarehouseconfiguration.Visible == false)
            {
                hideall();
                this.splitContainer_Datawarehouseconfiguration.BringToFront();
                this.splitContainer_Datawarehouseconfiguration.Visible = true;
                this.dataGridView_DataWarehouseConfiguration.Focus();
                this.button_newwarehouse.Visible = true;
                this.button_refreshcubes.Visible = true;
                this.button_scheduletasks.Visible = true;
                this.button_reportsettings.Visible = true;
                this.button_upgradewarehouse.Visible = true;
                this.button_back.Visible = false;
                this.button_Next.Visible = false;
                this.button_Cancel.Text = "&Close";
                this.setupGroupBox.Visible = true;
                this.maintainGroupBox.Visible = true;
            }
        }

        /// <summary>
        /// Shows the data-update-task panel and hides the grid action buttons; the Next, Back and
        /// Close buttons keep their current state.
        /// </summary>
        private void showTasks()
        {
            hideall();
            this.splitContainer_dataupdatetask.Visible = true;
            this.splitContainer_dataupdatetask.BringToFront();
            this.button_newwarehouse.Visible = false;
            this.button_refreshcubes.Visible = false;
            this.button_scheduletasks.Visible = false;
            this.button_reportsettings.Visible = false;
            this.button_upgradewarehouse.Visible = false;
            
            
        }

        private void showReportSettings()
        {
            this.CurrentView = CurrentViewEnum.ReportSetting;
            hideall();
            
            // The Text assignment selects the matching company in the report-settings combo. While
            // the status is OK, that loads the company's settings through SelectedIndexChanged.
            if (this.dataGridView_DataWarehouseConfiguration.SelectedRows.Count > 0)
            {
                this.comboBox_company_reportsettings.Text = this.dataGridView_DataWarehouseConfiguration.SelectedRows[0].Cells[0].Value.ToString();                       
            }

            // hideall has hidden this panel, so making it visible raises VisibleChanged, which
            // loads settings again for the selected company.
            this.splitContainer_reportsettings.Visible = true;
            this.splitContainer_reportsettings.BringToFront();
            // "&Save" makes the next click call SaveSettings in PerformAction.
            this.button_Next.Text = "&Save";
            this.button_Cancel.Text = "&Cancel";
            this.button_Next.Visible = true;
            this.button_newwarehouse.Visible = false;
            this.button_refreshcubes.Visible = false;
            this.button_reportsettings.Visible = false;
            this.button_upgradewarehouse.Visible = false;
            this.button_scheduletasks.Visible = false;
        }

        /// <summary>
        /// Hide all split container views.
        /// </summary>
        private void hideall()
        {
            // Each caller shows one panel afterwards. The Setup and Maintain group boxes are
            // hidden here, and only showDatawarehouseConfigForm shows them again.
            this.splitContainer_Custom.Visible = false;
            this.splitContainer_reportsettings.Visible = false;
            this.splitContainer_Datawarehouseconfiguration.Visible = false;
            this.splitContainer_dataupdatetask.Visible = false;
            this.splitContainer_Custom.Visible = false;
            this.splitContainer_ConfigurationType.Visible = false;
            this.setupGroupBox.Visible = false;
            this.maintainGroupBox.Visible = false;
        }

        /// <summary>
        /// Creates a daily scheduled task that updates the cubes of a company.
        /// </summary>
        /// <param name="taskName"></param>
        /// <param name="sCompanyName"></param>
        /// <param name="sCompanyNumber"></param>
        /// <returns></returns>
        private Task createTask(string taskName, string sCompanyName, string sCompanyNumber)
        {
            Task oNewTask;
            try
            {

                // Create a new task scheduler object if one doesn't exist.
                if (oScheduledTasks == null)
                {
                    // The field is reused when set. PrepareCreateScheduleTask and createNewTask
                    // assign a new ScheduledTasks just before this is reached, so that new
                    // instance is the one used.
                    oScheduledTasks = new ScheduledTasks();
                }
                // Create the new task.
                oNewTask = oScheduledTasks.CreateTask(taskName);
            }
            catch (ArgumentException)
            {
                // ArgumentException from CreateTask is taken to mean the name is already in use;
                // the user is told and null is returned.
                MessageBox.Show("Task: " + taskName + " already exists.");
                return null;
            }

            // The task runs ScheduledUpdateCubes.exe, with the application's startup folder set as
            // its working directory below.
            oNewTask.ApplicationName = "ScheduledUpdateCubes.exe";

            // Comment for the new task.
            oNewTask.Comment = taskName + " is a CyraliaBI data update task for company " + sCompanyName + ".";

            oNewTask.Creator = "CyraliaBI";

            // Working directory of the task to execute.
            oNewTask.WorkingDirectory = Application.StartupPath;
            
            // Parameters to pass to the executable

            if (sCompanyName.Length > 0)
            {
                // A company name gives a run for one company keyed by its number, e.g. number 3
                // gives "/n:3"; an empty name gives "ALL", the argument ScheduledUpdateCubes reads as all companies.
                oNewTask.Parameters = "/n:" + sCompanyNumber;
            }
            else
            {
                oNewTask.Parameters = "ALL";
            }


            oNewTask.SetAccountInformation("", (string)null);

            oNewTask.IdleWaitDeadlineMinutes = 20;
            oNewTask.IdleWaitMinutes = 10;


            // A single run may last up to 24 hours.
            oNewTask.MaxRunTime = new TimeSpan(24, 0, 0);

            oNewTask.Priority = System.Diagnostics.ProcessPriorityClass.High;

            // Run every day at 3 am.
            DailyTrigger oTrigger = new DailyTrigger(3, 0, 1);

            oNewTask.Triggers.Add(oTrigger);

            return oNewTask;
        }

        private void PrepareCreateScheduleTask(string taskName, NameValueCollection properties)
        {
            // Name and number are read only for the error message below.
            string compName = properties[CompName];
            string compNumber = properties[CompanyNumber];

            if (this.progressAccelerator != null)
            {
                UpdateProgress(string.Format("Creating new scheduled task '{0}'", taskName));
            }

            // A new ScheduledTasks instance is stored in the field, so the createTask call that
            // follows in createNewTask reuses it.
            this.oScheduledTasks = new ScheduledTasks();
            string message;

            try
            {
                string[] tasks = this.oScheduledTasks.GetTaskNames();
                bool taskAlreadyExists = false;

                foreach (string taskItem in tasks)
                {
                    // Contains is a substring test: for taskName "UpdateCube1", a listed
                    // "UpdateCube12" also counts as a match, but DeleteTask is always called with
                    // taskName itself.
                    if (taskItem.Contains(taskName))
                    {
                        taskAlreadyExists = true;
                        break;
                    }
                }

                if (taskAlreadyExists)
                {
                    oScheduledTasks.DeleteTask(taskName);
                }
            }
            catch (Exception ex)
            {
                message = string.Format("Error preparing new scheduled task for {0}, task name: {1}{2}{3}", compName, taskName, Environment.NewLine, ex.Message);
                LorriNo.Utility.Log.WriteEntry(message);
                // Logged and then rethrown, so ProcessScheduledTask reports the error and stops
                // the creation sequence.
                throw;
            }
        }

        private void createNewTask(string taskName, NameValueCollection properties)
        {
            Task t = null;

            try
            {
                t = createTask(taskName, properties[CompName], properties[CompanyNumber]);

                // Replaces the empty account that createTask set with the LoginDialog credentials
                // before the task is saved.
                t.SetAccountInformation(properties[STUserName], properties[STPassword]);

                t.Save();
            }
            catch
            {
                throw;
            }
        }

        private void createNewTask(string taskName, string sCompanyName, string sCompanyNumber)
        {
            if (this.progressAccelerator != null)
            {
                UpdateProgress(string.Format("Creating new scheduled task '{0}'", taskName));
            }

            // The same delete-then-create sequence as PrepareCreateScheduleTask followed by
            // createNewTask, but in one try block and without credentials.
            this.oScheduledTasks = new ScheduledTasks();
            string message;

            try
            {
                string[] tasks = this.oScheduledTasks.GetTaskNames();
                bool taskAlreadyExists = false;
             
                foreach (string taskItem in tasks)
                {
                    if (taskItem.Contains(taskName))
                    {
                        taskAlreadyExists = true;
                        break;
                    }
                }

                if (taskAlreadyExists)
                {
                    oScheduledTasks.DeleteTask(taskName);
                }

                // The task keeps the account that createTask assigned, since this overload has no
                // credentials to apply.
                Task t = createTask(taskName, sCompanyName, sCompanyNumber);

                t.Save();
            }
            catch (Exception ex)
            {
                message = string.Format("Error create new scheduled task for {0}, task name: {1}{2}{3}", sCompanyName, taskName, Environment.NewLine, ex.Message);
                LorriNo.Utility.Log.WriteEntry(message);
                throw;
            }
        }

        private void removeCompanyTask(string companyName, string companyNumber)
        {
            if (this.progressAccelerator != null)
            {
                this.progressAccelerator.DisplayText(string.Format("Deleting scheduled tasks for {0}", companyName));
            }
            this.oScheduledTasks = new ScheduledTasks();

            // Only the exact name "UpdateCube" + number + ".job" is removed; number 7 gives
            // "UpdateCube7.job". Tasks that ConfigureTypicalType names "Update" + name + "Cubes"
            // do not match.
            string taskToRemove = "UpdateCube" + companyNumber + ".job";
            
            try
            {
                string[] tasks = this.oScheduledTasks.GetTaskNames();

                foreach (string taskItem in tasks)
                {
                    if (taskItem == taskToRemove)
                    {
                        this.oScheduledTasks.DeleteTask(taskToRemove);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go only to the trace output, so the deletion sequence in
                // DeleteDataWarehouseAndCube continues.
                System.Diagnostics.Trace.WriteLine(ex.Message);
            }
        }


        private int FindCompanyRow(string sCompanyName)
        {
            // Returns the first row whose first cell text equals the name. It returns 0 when no
            // row matches or the grid is empty, so callers cannot tell "not found" from "first
            // row".
            int dataGridRow = 0;

            for (int i = 0; i < dataGridView_DataWarehouseConfiguration.Rows.Count; i++)
            {
                if (this.dataGridView_DataWarehouseConfiguration.Rows[i].Cells[0].Value.ToString() == sCompanyName)
                {
                    dataGridRow = i;
                    break;
                }
            }

            return dataGridRow;
        }

        private bool CheckFormDetails()
        {
            // Checked in the order company, warehouse, cube; only the first missing field is
            // reported.
            if (comboBox_CustomerConfiruartion_Company.Text == string.Empty)
            {
                MessageBox.Show("You must specify a company.", Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (txt_CustomConfiguration_Datawarehouse.Text == string.Empty)
            {
                MessageBox.Show("You must specify a data warehouse.", Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (txt_CustomConfiguration_AnalysisServicesCube.Text == string.Empty)
            {
                MessageBox.Show("You must specify an Analysis Services cube.", Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void SetFormTitle()
        {
            // Get the Assembly object for the currently executing code
            Assembly assembly = Assembly.GetExecutingAssembly();

            StringBuilder titleBuilder = new StringBuilder();

            // Add the prefix
            titleBuilder.Append("Sage 200 BI Admin Utility v");
            // ProductVersion is read from the version resource of the executing assembly's file.
            titleBuilder.Append(FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion);

            this.Text = titleBuilder.ToString();
        }

        private void PerformTask(WorkMethod workMethod, object workMethodArgument, int maximumProgressValue)
        {
            // ShowDialog blocks until the progress dialog closes, so code after PerformTask runs
            // once that dialog is gone.
            ProgressForm progressForm = new ProgressForm(workMethod, workMethodArgument, maximumProgressValue);
            progressForm.ShowDialog(this);
        }

        private bool Validate(ProgressAccelerator progressAccelerator, NameValueCollection properties)
        {
            bool result = true;

            string companyName = properties[CompName];
            string companyNumber = properties[CompanyNumber];
            string warehouseName = properties[CompanyDW];
            string cubeName = properties[CompanyADB];
            string connectionString = properties[ConnectionString];

            // get database server instance
            this.sampledata.oServer = sampledata.GetDatabaseServer(companyName, companyNumber);

            // A null server means the database server for this company could not be reached. The
            // analysis server, by contrast, signals failure with an exception below.
            if (this.sampledata.oServer == null)
            {
                progressAccelerator.DisplayMessage(
                    string.Format("Unable to connect to database server for {0}", companyName),
                    Program.TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            // The checks run in the order database server reachable, warehouse name free, analysis
            // server reachable, cube name free. The first failure shows a message and returns
            // false before anything is created.
            if (this.sampledata.oServer.Databases.Contains(warehouseName))
            {
                progressAccelerator.DisplayMessage(
                    string.Format("Database '{0}' already exists. Please select different name.", warehouseName),
                    Program.TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            try
            {
                // The server objects are stored on sampledata rather than returned.
                this.sampledata.oAnalysisServer = sampledata.GetAnalysisServer(companyName, companyNumber);
            }
            catch
            {
                progressAccelerator.DisplayMessage(
                    string.Format("Unable to connect to analysis server for {0}", companyName),
                    Program.TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            if (this.sampledata.oAnalysisServer.Databases.Contains(cubeName))
            {
                progressAccelerator.DisplayMessage(
                    string.Format("Analysis Database '{0}' already exists. Please select different name.", cubeName),
                    Program.TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            return result;
        }

        private bool ProcessDataWarehouse(ProgressAccelerator progressAccelerator, NameValueCollection properties)
        {
            bool result= false;

            string companyName = properties[CompName];
            string companyNumber = properties[CompanyNumber];
            string warehouseName = properties[CompanyDW];
            string cubeName = properties[CompanyADB];
            string connectionString = properties[ConnectionString];

            try
            {
                // Progress advances before the copy, so a failed copy still used one step.
                progressAccelerator.UpdateProgress();

                sampledata.CopyDWDB(
                    warehouseName,
                    companyName,
                    companyNumber
                );
            }
            catch
            {
                string errorMessage = string.Format(
                    "Error copy data warehouse. {0}Company Datawarehouse:{1}{0}Company Name:{2}{0}",
                    Environment.NewLine,
                    warehouseName,
                    companyName
                );
                progressAccelerator.DisplayMessage(errorMessage, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return result;
            }

            try
            {
                // Records the new warehouse against the company with tag "DW". A failure here
                // returns false and leaves the copied database in place.
                updatelink(companyName, companyNumber, warehouseName, connectionString, "DW");
            }
            catch
            {
                progressAccelerator.DisplayMessage(
                    string.Format("Unable to update link for {0}", companyName),
                    Program.TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return result;
            }

            return true;
        }

        private bool ProcessAnalysisServer(ProgressAccelerator progressAccelerator, NameValueCollection properties)
        {
            string companyName = properties[CompName];
            string companyNumber = properties[CompanyNumber];
            string warehouseName = properties[CompanyDW];
            string cubeName = properties[CompanyADB];
            string connectionString = properties[ConnectionString];

            try
            {
                progressAccelerator.UpdateProgress();

                // The argument order differs from CopyDWDB: company name and number first, then
                // the cube, then the warehouse.
                sampledata.CopyAnalysisDB(
                    companyName,
                    companyNumber,
                    cubeName,
                    warehouseName
                );
            }
            catch
            {
                string errorMessage = string.Format(
                    "Error copy analysis database. {0}Company Name:{1}{0}Analysis database:{2}{0}Data warehouse:{3}{0}",
                    Environment.NewLine,
                    companyName,
                    cubeName,
                    warehouseName
                );

                progressAccelerator.DisplayMessage(errorMessage, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                updatelink(companyName, companyNumber, cubeName, connectionString, "ADB");
            }
            catch
            {
                string message = string.Format("Unable to update link for {0}", companyName);
                progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private bool ProcessScheduledTask(ProgressAccelerator progressAccelerator, NameValueCollection properties)
        {
            string companyName = properties[CompName];
            string companyNumber = properties[CompanyNumber];
            string warehouseName = properties[CompanyDW];
            string cubeName = properties[CompanyADB];
            string connectionString = properties[ConnectionString];

            // Company number 12 gives "UpdateCube12", the same pattern removeCompanyTask deletes
            // with ".job" appended.
            string taskName = "UpdateCube" + companyNumber;
            try
            {
                progressAccelerator.UpdateProgress();
                progressAccelerator.DisplayText(string.Format("Creating scheduled tasks..."));
                // Any existing task with a matching name is deleted before the new one, which
                // carries the login credentials, is saved.
                PrepareCreateScheduleTask(taskName, properties);
                createNewTask(taskName, properties);
            }
            catch (Exception ex)
            {
                string message = string.Format("Error creating new scheduled task [{0}]\r\nError Detail:\r\n{1}\r\n\r\n", taskName, ex.Message);
                progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void CreateDataWarehouseAndCube(WorkMethodEventArgs e)
        {
            this.progressAccelerator = e.ProgressAccelerator;

            NameValueCollection properties = (NameValueCollection) e.Argument;

            // Extract values
            string companyName = properties[CompName];
            string companyNumber = properties[CompanyNumber];
            string warehouseName = properties[CompanyDW];
            string cubeName = properties[CompanyADB];
            string connectionString = properties[ConnectionString];

            // get database server instance
            if (!Validate(progressAccelerator, properties)) { return; }

            // The scheduled task is created before the warehouse and cube; a later failure returns
            // without removing it.
            if (!ProcessScheduledTask(progressAccelerator, properties)) { return; }

            // Create new database and prepare database and tables
            if (!ProcessDataWarehouse(progressAccelerator, properties)) { return; }

            // Create new cube
            if (!ProcessAnalysisServer(progressAccelerator, properties)) { return; }

            // Now call scheduled updates which will create a new instance of the cubes for each of the Cyralia companies.
            bool wasSuccess = false;
            // The doubled braces survive this Format as {0}, so the template still has a slot for
            // the exception text that each catch fills.
            string messageTemplate = string.Format("Problem updating cubes for company '{0}':\r\n\r\n{{0}}", companyName);
            
            try
            {
                progressAccelerator.UpdateProgress();

                this.oUpdateDataCls.updateAllCompaniesCubes(companyName, companyNumber, true);

                wasSuccess = true;
            }
            catch (ETLSprocException exex)
            {
                // For ETL failures the inner exception's message is reported.
                string message = string.Format(messageTemplate, exex.InnerException.Message);
                LorriNo.Utility.Log.WriteEntry(message);

                progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (DefaultLayoutMissingException exex)
            {
                string message = string.Format(messageTemplate, exex.Message);

                LorriNo.Utility.Log.WriteEntry(message);

                progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (VersionMismatch_UpdateDWHException exvm)
            {
                // The four version-mismatch exceptions go to DisplayMMSMessage instead of a plain
                // message box.
                progressAccelerator.DisplayMMSMessage(exvm);
                LorriNo.Utility.Log.WriteEntry(exvm.Message);
            }
            catch (VersionMismatch_UpdateAppException exvm)
            {
                progressAccelerator.DisplayMMSMessage(exvm);
                LorriNo.Utility.Log.WriteEntry(exvm.Message);
            }
            catch (VersionMismatch_UpdateBIAppAgainstCyraliaException exvm)
            {
                progressAccelerator.DisplayMMSMessage(exvm);
                LorriNo.Utility.Log.WriteEntry(exvm.Message);
            }
            catch (VersionMismatch_UpdateCyraliaAgainstBIException exvm)
            {
                progressAccelerator.DisplayMMSMessage(exvm);
                LorriNo.Utility.Log.WriteEntry(exvm.Message);
            }
            catch (Exception exex)
            {
                // This fallback template adds the exception's full type name; the doubled braces
                // again keep {0} for the message text.
                messageTemplate = string.Format(
                    "Problem updating cubes for company '{0}':\r\n{1}\r\n\r\nDetail:\r\n{{0}}",
                    companyName,
                    exex.GetType().FullName
                );

                string message = string.Format(messageTemplate, exex.Message);
                LorriNo.Utility.Log.WriteEntry(message);

                progressAccelerator.DisplayMessage(
                    message,
                    Program.TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }

            if (wasSuccess)
            {
                string LogMessage = string.Format("Data warehouse and cube created:{0}Company Name: {1}{0}Data warehouse: {2}{0}Analysis database:{3}", Environment.NewLine, companyName, warehouseName, cubeName);
                LorriNo.Utility.Log.WriteEntry(LogMessage, Utility.LogEntryType.Information);
            }
            else
            {
                // On any failure the fifth progress step is skipped.
                return;
            }

            progressAccelerator.UpdateProgress();
        }

        private void ConfigureTypicalType(WorkMethodEventArgs e)
        {
            this.progressAccelerator = e.ProgressAccelerator;

            // companyList refers to the same array as sampledata.sSageCompanyList, so the nulls
            // written below for skipped companies are also visible through sampledata.
            string[,] companyList = sampledata.sSageCompanyList;

            for (int mintListPos = 0; mintListPos <= sampledata.sSageCompanyList.GetUpperBound(0); mintListPos++)
            {
                try
                {
                    progressAccelerator.DisplayText("Processing " + companyList[mintListPos, 0].ToString() + "...");
                    
                        // Names are built from the company name plus "DW" or "ADB" and then
                        // cleaned, so "North & South" gives "North _ SouthDW" and "North _
                        // SouthADB".
                        string DWName = NonWordCharacterPattern.Replace(companyList[mintListPos, 0] + "DW", "_");
                        string ADBName = NonWordCharacterPattern.Replace(companyList[mintListPos, 0] + "ADB", "_");
                        string sDBName = sampledata.GetSageCompanyDatabaseConnectionString(companyList[mintListPos, 0], companyList[mintListPos, 1]);
                        string targetDatabase = sampledata.GetSageCompanyDatabase(companyList[mintListPos, 0], companyList[mintListPos, 1]);

                        // When the company database is found, the steps run in order: copy the
                        // warehouse, set its version, link it, copy the cube, link it, then create
                        // a task named "Update" + name + "Cubes". The name is passed wrapped in
                        // quotes, so createTask always sees it non-empty and uses "/n:" plus the
                        // number. A null database blanks the company's row instead.
                        if (targetDatabase != null)
                        {
                            // copy dw
                            sampledata.CopyDWDB(
                                DWName,
                                companyList[mintListPos, 0],
                                companyList[mintListPos, 1]
                            );

                            // Update DW version to ensure it does not trigger risk of unwanted upgrade post deployment
                            this.oUpdateDataCls.UpdateDWVersion(companyList[mintListPos,0], companyList[mintListPos,1], DWName);

                            // link to the new DW
                            updatelink(companyList[mintListPos, 0].ToString(), companyList[mintListPos, 1], DWName, sDBName, "DW");

                            // copy the new cube
                            sampledata.CopyAnalysisDB(
                                companyList[mintListPos, 0],
                                companyList[mintListPos, 1],
                                ADBName,
                                DWName
                            );
                            
                            // link to the new cube
                            updatelink(companyList[mintListPos, 0].ToString(), companyList[mintListPos, 1], ADBName, sDBName, "ADB");

                            // creating new task for company
                            createNewTask("Update" + companyList[mintListPos, 0] + "Cubes", "\"" + companyList[mintListPos, 0] + "\"", companyList[mintListPos, 1]);
                        }
                        else
                        {
                            //company not listed in Cyralia Company Database. Remove it from the list
                            companyList[mintListPos, 0] = null;
                            companyList[mintListPos, 1] = null;
                        }
                    
                }
                catch
                {
                    // Any failure in the steps above also blanks the row, so the second loop
                    // passes a null name and number for it.
                    string errMessage = string.Format("Failed to link to '{0}' Database.", companyList[mintListPos, 0]);

                    progressAccelerator.DisplayMessage(errMessage, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    LorriNo.Utility.Log.WriteEntry(errMessage);

                    //company not listed in Cyralia Company Database. Remove it from the list
                    companyList[mintListPos, 0] = null;
                    companyList[mintListPos, 1] = null;
                }
                finally
                {
                    // One progress step per company, whether it was configured, skipped or failed.
                    progressAccelerator.UpdateProgress();
                }
            }

            progressAccelerator.DisplayText("Updating all cubes data ...");

            // Now call scheduled updates which will create a new instance of the cubes for each of the Cyralia companies.
            bool wasSuccessful = false;

            // The second pass visits every row, including the rows blanked in the first pass.
            for (int mintListPos = 0; mintListPos <= companyList.GetUpperBound(0); mintListPos++)
            {
                string currentCompanyName = companyList[mintListPos, 0];
                string currentCompanyNumber = companyList[mintListPos, 1];

                string messageTemplate = string.Format("Problem updating cubes for company '{0}':\r\n\r\n{{0}}", companyList[mintListPos, 0]);
                
                try
                {
                    // Passes true as the third argument, as CreateDataWarehouseAndCube does;
                    // RefreshAnalysisCubes passes false.
                    this.oUpdateDataCls.updateAllCompaniesCubes(currentCompanyName, currentCompanyNumber, true);
                    wasSuccessful = true;
                }
                catch (ETLSprocException exex)
                {
                    string message = string.Format(messageTemplate, exex.InnerException.Message);

                    progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    LorriNo.Utility.Log.WriteEntry(message);
                }
                catch (DefaultLayoutMissingException exex)
                {
                    string message = string.Format(messageTemplate, exex.Message);

                    LorriNo.Utility.Log.WriteEntry(message);

                    progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);



                    LorriNo.Utility.Log.WriteEntry(exex.Message);	
                }
                catch (VersionMismatch_UpdateDWHException exvm)
                {
                    progressAccelerator.DisplayMMSMessage(exvm);
                    LorriNo.Utility.Log.WriteEntry(exvm.Message);
                }
                catch (VersionMismatch_UpdateAppException exvm)
                {
                    progressAccelerator.DisplayMMSMessage(exvm);
                    LorriNo.Utility.Log.WriteEntry(exvm.Message);
                }
                catch (VersionMismatch_UpdateBIAppAgainstCyraliaException exvm)
                {
                    progressAccelerator.DisplayMMSMessage(exvm);
                    LorriNo.Utility.Log.WriteEntry(exvm.Message);
                }
                catch (VersionMismatch_UpdateCyraliaAgainstBIException exvm)
                {
                    progressAccelerator.DisplayMMSMessage(exvm);
                    LorriNo.Utility.Log.WriteEntry(exvm.Message);
                }                
                catch (Exception exex)
                {

                    messageTemplate = string.Format(
                        "Problem updating cubes for company '{0}':\r\n{1}\r\n\r\nDetail:\r\n{{0}}",
                        currentCompanyName,
                        exex.GetType().FullName
                    );

                    string message = string.Format(messageTemplate, exex.Message);
                    LorriNo.Utility.Log.WriteEntry(message);

                    progressAccelerator.DisplayMessage(
                        message, 
                        Program.TITLE, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error
                    );
                }
                finally
                {
                    // The second progress step for this company.
                    progressAccelerator.UpdateProgress();
                }

                if (wasSuccessful)
                {
                    LorriNo.Utility.Log.WriteEntry(
                        string.Format("Successfully configured typical type.\r\nData warehouse and cube created for '{0}'", currentCompanyName),
                        Utility.LogEntryType.Information);
                }
            }
        }

        private void RefreshAnalysisCubes(WorkMethodEventArgs e)
        {
            Dictionary<string, string> workList = e.Argument as Dictionary<string, string>;
            
            // An argument that is not a dictionary ends the work without any progress.
            if (workList == null) { return; }

            this.progressAccelerator = e.ProgressAccelerator;

            foreach (var item in workList)
            {
                string currentCompanyName = item.Key;

                string messageTemplate = string.Format("Problem updating cubes for company '{0}':\r\n\r\n{{0}}", currentCompanyName);

                try
                {
                    progressAccelerator.DisplayText("Processing " + currentCompanyName + "...");
                    // First of two steps per company; the finally block adds the second, even on
                    // failure.
                    progressAccelerator.UpdateProgress();
                    
                    // The work list holds name-to-warehouse pairs, so the number is looked up in
                    // companyNameAndNumber by name.
                    this.oUpdateDataCls.updateAllCompaniesCubes(currentCompanyName, companyNameAndNumber[currentCompanyName], false);
                    
                    LorriNo.Utility.Log.WriteEntry(string.Format("Refresh of analysis cube for [{0}] completed.", currentCompanyName), Utility.LogEntryType.Information);
                }

                catch (ETLSprocException exex)
                {
                    string message = string.Format(messageTemplate, exex.InnerException.Message);

                    LorriNo.Utility.Log.WriteEntry(message);

                    progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (DefaultLayoutMissingException datex)
                {
                    string message = string.Format(messageTemplate, datex.Message);
                    LorriNo.Utility.Log.WriteEntry(message);
                    progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (VersionMismatch_UpdateDWHException ex)
                {
                    string message = string.Format(messageTemplate, ex.Message);

                    LorriNo.Utility.Log.WriteEntry(message);
                    progressAccelerator.DisplayMMSMessage(ex);
                }
                catch (VersionMismatch_UpdateAppException ex)
                {
                    string message = string.Format(messageTemplate, ex.Message);
                    LorriNo.Utility.Log.WriteEntry(message);
                    progressAccelerator.DisplayMMSMessage(ex);
                }
                catch (VersionMismatch_UpdateBIAppAgainstCyraliaException ex)
                {
                    string message = string.Format(messageTemplate, ex.Message);
                    LorriNo.Utility.Log.WriteEntry(message);
                    progressAccelerator.DisplayMMSMessage(ex);
                }
                catch (VersionMismatch_UpdateCyraliaAgainstBIException ex)
                {
                    string message = string.Format(messageTemplate, ex.Message);
                    LorriNo.Utility.Log.WriteEntry(message);
                    progressAccelerator.DisplayMMSMessage(ex);
                }
                catch (Exception exc)
                {
                    string message = string.Format(messageTemplate, exc.Message);
                    LorriNo.Utility.Log.WriteEntry(message);
                    progressAccelerator.DisplayMessage(message, Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                finally
                {
                    progressAccelerator.UpdateProgress();
                }
            }
        }

        private void UpgradeWarehouses(WorkMethodEventArgs e)
        {
            // CompanySelected shows a message and stops when the grid has no selected rows. The
            // UpgradeWarehouses() wrapper starts this only with a non-empty list.
            if (!this.CompanySelected()) { return; }

            Dictionary<string, string> workList = e.Argument as Dictionary<string, string>;

            StringBuilder status = new StringBuilder();

        
            this.progressAccelerator = e.ProgressAccelerator;

            if (workList != null)
            {                
                foreach (var item in workList)
                {
                    string currentCompanyName = item.Key;
                    string currentDatabaseName = item.Value;

                    progressAccelerator.DisplayText("Processing " + currentCompanyName + "/" + currentDatabaseName + "...");
                    progressAccelerator.UpdateProgress();
                    // Both names are required. The first step counts for every company, the second
                    // only for upgraded ones, so three companies with one warehouse missing give 5
                    // steps of a maximum 6.
                    if (!string.IsNullOrEmpty(currentCompanyName) && (!string.IsNullOrEmpty(currentDatabaseName)))
                    {
                        // UpdateDWVersion returns the resulting version string, which goes into
                        // the log entry.
                        string newVersion = this.oUpdateDataCls.UpdateDWVersion(currentCompanyName, companyNameAndNumber[currentCompanyName],
                            currentDatabaseName);
                        progressAccelerator.UpdateProgress();
                        string logMessage =
                            string.Format("Data warehouse version updated for [{0}/{1}] to version({2})\r\n",
                                currentCompanyName, currentDatabaseName, newVersion);

                        LorriNo.Utility.Log.WriteEntry(logMessage, Utility.LogEntryType.Information);
                        status.AppendLine(logMessage);
                    }
                    else
                    {
                        string message = "";

                        // A company with no warehouse name gets a message naming it; a missing
                        // company name gets the general message.
                        if (string.IsNullOrEmpty(currentDatabaseName) && (!string.IsNullOrEmpty(currentCompanyName)))
                        {
                            message =
                                string.Format(
                                    "Unable to perform upgrade for company [{0}]. please ensure data warehouse for [{0}] is present.\r\n",
                                    currentCompanyName);
                        }
                        else
                        {
                            message =
                                "Unable to perform upgrade, please use the admin tool to create warehouse prior to perform upgrade procedure.\r\n";
                        }

                        LorriNo.Utility.Log.WriteEntry(message, Utility.LogEntryType.Error);
                        status.AppendLine(message);
                    }
                }
            }
        }

        private void DeleteDataWarehouseAndCube(WorkMethodEventArgs e)
        {
            // The argument is the removeReportSetting flag from the delete-key handler.
            bool deleteReportSetting = (bool)e.Argument;
            this.progressAccelerator = e.ProgressAccelerator;

            foreach (DataGridViewRow item in dataGridView_DataWarehouseConfiguration.SelectedRows)
            {
                string companyName = null;
                string warehouseName = null;
                string cubeName = null;
                
                try
                {
                    // The null tests check the cell, not its value. A null Value makes ToString
                    // throw, which is logged and leaves that name and the names after it null for
                    // the check below.
                    companyName = item.Cells[0] == null ? null : item.Cells[0].Value.ToString();
                    warehouseName = item.Cells[3] == null ? null : item.Cells[3].Value.ToString();
                    cubeName = item.Cells[4] == null ? null : item.Cells[4].Value.ToString();
                }
                catch (Exception ex) { LorriNo.Utility.Log.WriteEntry(ex.Message); }

                // Any missing name shows one warning and returns, which ends the whole loop, so
                // later selected rows are not processed.
                if (string.IsNullOrEmpty(companyName) || (string.IsNullOrEmpty(warehouseName)) || (string.IsNullOrEmpty(cubeName)))
                {
                    StringBuilder statusBuilder = new StringBuilder();

                    if (string.IsNullOrEmpty(companyName)) { statusBuilder.AppendLine("Company name is missing."); }
                    if (string.IsNullOrEmpty(warehouseName)) { statusBuilder.AppendLine("Data warehouse table name is missing"); }
                    if (string.IsNullOrEmpty(cubeName)) { statusBuilder.AppendLine("Analysis database table name missing"); }

                    string warning = string.Format("Unable to delete data warehouse and cube, please make sure selected company has not been deleted already.\r\n\r\n{0}", statusBuilder.ToString());
                    LorriNo.Utility.Log.WriteEntry(warning, Utility.LogEntryType.Warning);

                    progressAccelerator.DisplayMessage(warning,
                          Program.TITLE,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Warning
                    );

                    return;
                }

                progressAccelerator.DisplayText("Deleting " + companyName + "...");

                try
                {
                    progressAccelerator.DisplayText("Deleting data warehouse " + warehouseName + "...");

                    // Delete warehouse and cube tables, if tables are ot present, deletion will be skipped.
                    // The next delete operation will ensure the selected warehouse and cube will 
                    // be cleanly deleted.
                    sampledata.DeleteDWDB(
                        companyName,
                        companyNameAndNumber[companyName],
                        warehouseName,
                        cubeName
                    );

                    progressAccelerator.DisplayText("Warehouse " + warehouseName + " deleted...");
                    
                    progressAccelerator.UpdateProgress();
                    // Settings are loaded either to delete them or to blank the warehouse and cube
                    // names; in the second case the company keeps its other report settings.
                    LorriNo.BISettings settings = new LorriNo.BISettings(companyName, companyNameAndNumber[companyName]);
                    settings.LoadSettings();

                    if (deleteReportSetting)
                    {
                        progressAccelerator.DisplayText("Deleting Settings...");
                        settings.DeleteSettings();
                        
                        progressAccelerator.UpdateProgress();
                        
                        progressAccelerator.DisplayText("Settings deleted...");
                    }
                    else
                    {
                        // Company name and number are set again on the settings object before the
                        // two name changes.
                        settings.CompanyName = companyName;
                        settings.CompanyNumber = companyNameAndNumber[companyName];
                        settings.ChangeDataWarehouseName("");
                        settings.ChangeCubeName("");
                    }

                    // removeCompanyTask handles its own errors, so a missing task does not stop
                    // this row.
                    progressAccelerator.DisplayText(string.Format("Removing scheduled tasks for {0}...", companyName));

                    // Remove scheduled job from scheduler
                    removeCompanyTask(companyName, companyNameAndNumber[companyName]);                    

                    progressAccelerator.DisplayText(string.Format("Scheduled tasks for {0} deleted...", companyName));
                    progressAccelerator.UpdateProgress();

                    string currentRowMsg = string.Format("Data warehouse deleted successfully for Company {0}", item.Cells[0].Value.ToString());

                    LorriNo.Utility.Log.WriteEntry(currentRowMsg, Utility.LogEntryType.Information);
                }
                catch (Exception exc)
                {
                    string logMess = string.Format("Error Deleting Data Warehouse And Cube: {0}", exc.Message);
                    LorriNo.Utility.Log.WriteEntry(logMess, Utility.LogEntryType.Error);
                    // Any exception is logged and the method returns, so rows after the failing
                    // one are left untouched.
                    return;
                }

                progressAccelerator.UpdateProgress();
                LorriNo.Utility.Log.WriteEntry(string.Format("{0} {1} deleted", warehouseName, cubeName), Utility.LogEntryType.Information);
            }
        }

        private void txt_CustomConfiguration_Datawarehouse_TextChanged(object sender, EventArgs e)
        {
            ValidateTextboxInput(sender);
        }

        private void txt_CustomConfiguration_AnalysisServicesCube_TextChanged(object sender, EventArgs e)
        {
            ValidateTextboxInput(sender);
        }

        private void ValidateTextboxInput(object sender)
        {
            // Every change marks the form dirty, even when the new text is rejected, and then
            // enables or disables OK.
            bDirtyFlag = true;
            bool blnAcceptInput = ValidateTextInput(sender);
            SetButtonAvailability(this.button_Next, blnAcceptInput);
        }

        private bool ValidateTextInput(object sender)
        {
            bool blnValidInput = true;
            TextBox senderTextBox = sender as TextBox;
            if (senderTextBox == null) { return false; }
            string strCompanyName = senderTextBox.Text;
            
            // Allows letters, digits, underscore, apostrophe and space: "Sales_DW" passes, while
            // "Sales-DW" fails on the hyphen.
            Regex rmatch = new Regex("[^_0-9a-zA-Z' ']");

            if (string.IsNullOrEmpty(strCompanyName))
            {
                // An empty box gets the required-field error and returns false, which disables OK
                // on the create panel.
                this.oErrorProvider.SetError(senderTextBox, "This is required field");
                blnValidInput = false;
            }

            if (rmatch.Match(strCompanyName).Success)
            {
                this.oErrorProvider.SetError(senderTextBox, "Please ensure only alpha numeric value is entered");
                blnValidInput = false;
            }

            if (blnValidInput)
            {
                // An empty message removes the error icon once the text is valid again.
                this.oErrorProvider.SetError(senderTextBox, "");
            }
            return blnValidInput;
        }

        private void SetButtonAvailability(Control sender, bool bEnabled)
        {
            if (sender is Button)
            {
                // Only a button captioned "&OK" is toggled, so validation affects Next only while
                // the custom create panel is active.
                if (sender.Text == "&OK")
                {
                    sender.Enabled = bEnabled;
                }
            }
        }

        private void UpdateProgress(string msg)
        {
            // Text arriving before any work method has run is dropped.
            if (this.progressAccelerator != null)
            {
                this.progressAccelerator.DisplayText(msg);
            }
        }

        private bool CompanySelected()
        {
            bool result = true;

            if (dataGridView_DataWarehouseConfiguration.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a company or companies.", Program.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = false;
            }

            return result;
        }

        private Dictionary<String, String> GetCompanyNameAndNumber(Control ctrl)
        {
            Dictionary<String, String> selectedCompanyDictionary = new Dictionary<String, String>();

            // Exact type tests: a control derived from DataGridView or ComboBox matches neither
            // branch and yields an empty dictionary.
            if (ctrl.GetType() == typeof(DataGridView))
            {
                Utility.Log.WriteTrace("Getting CompanyName Number from DataGridView");
                
                DataGridView ctrlDataGridView = ctrl as DataGridView;

                if (ctrlDataGridView == null) { return null; }

                List<int> indexCollection = new List<int>();
                foreach (DataGridViewRow item in ctrlDataGridView.SelectedRows)
                {
                    try
                    {
                        // Rows with a null cell, or with a name already in the dictionary, are
                        // skipped silently.
                        selectedCompanyDictionary.Add(item.Cells["Company Name"].Value.ToString(), item.Cells["Company Number"].Value.ToString());
                    }
                    catch (Exception)
                    {
                        // ignore exception
                    }
                }
            }
            else if (ctrl.GetType() == typeof(ComboBox))
            {
                Utility.Log.WriteTrace("Getting CompanyName Number from Company dropdown ComboBox");

                ComboBox ctrlComboBox = ctrl as ComboBox;

                if (ctrlComboBox == null) { return null; }

                try
                {
                    // With no selection, unboxing a null SelectedItem to the struct throws
                    // NullReferenceException, which is caught and leaves the dictionary empty.
                    ComboBoxCompanyItem item = (ComboBoxCompanyItem)ctrlComboBox.SelectedItem;
                    string companyName = item.CompanyName;
                    string companyNumber = item.CompanyNumber;

                    selectedCompanyDictionary.Add(companyName, companyNumber);
                }
                catch (Exception)
                {
                    // ignore error
                }
            }

            // Callers get an empty dictionary rather than null in these cases, and BIRename treats
            // an empty one as success.
            return selectedCompanyDictionary;
        }

        private bool BIRename(Dictionary<string, string> selectedCompanyList, bool useDefault)
        {
            bool result = true;

            // A null or empty list returns true, so the caller's operation goes ahead.
            if (selectedCompanyList != null && (selectedCompanyList.Count > 0))
            {
                foreach (var item in selectedCompanyList)
                {
                    // &= calls BIRenaming for every company even after an earlier failure, so each
                    // company is checked and its dialog shown. Results of false then true give
                    // false.
                    result &= BIRenaming(item.Key, item.Value, false, useDefault);
                }
            }

            return result;
        }

        private bool BIRenaming(string companyName, string companyNumber, bool silent, bool useDefault)
        {
            bool result = true;

            Utility.Log.WriteTrace(string.Format("Starting BIRenaming for Company[{0}], CompanyNumber[{1}]", companyName, companyNumber));

            Sage.BI.RenamingService.BIRenameService oBIRenameService = Sage.BI.RenamingService.BIRenameService.GetService();


            // With no renaming service available, the check passes.
            if (oBIRenameService != null)
            {
                // The BI Connection string is always the Cyralia company connection string or the Datawarehouse connection 
                string biConnectionString = sampledata.GetSageCompanyDatabaseConnectionString(companyName, companyNumber);

                // Currently configured Cube name to check - if available use default is set to false
                string currentCube = null;

                // With useDefault false, the company's current cube setting is loaded and checked;
                // with true, no current name is passed.
                if (!useDefault)
                {
                    currentCube = this.oUpdateDataCls.LoadCubeSetting(companyName, companyNumber);
                }

                // Determine if there are any SSAS entries that need to be renamed
                Sage.BI.RenamingService.SSASElementRenameResult ssasResult = oBIRenameService.RenamingValidation(companyName, companyNumber, useDefault, biConnectionString, currentCube);

                // A null or empty error list counts as success.
                if (ssasResult.RenamingErrors != null && ssasResult.RenamingErrors.Count > 0)
                {
                    result = false;

                    //--------------------------------------------------------------------
                    // Log entry is generated if and when the SSAS renaming encounter 
                    // potential breaking changes. more often that not, these breaking 
                    // changes are not in use and therefore cause no harm. user is advised
                    // to remedy the error first before enabling the renaming architecture.
                    //--------------------------------------------------------------------
                    string logMessage = ssasResult.GetDetails(true);
                    LorriNo.Utility.Log.WriteEntry(logMessage);

                    // Checking if the silient mode is on, show a message box only if the utility
                    // is not performing task silently.
                    if (!silent)
                    {
                        // BIRename always passes silent as false, so every company with errors
                        // gets its own modal dialog.
                        SSASRenameResult renameResult = new SSASRenameResult(ssasResult);
                        renameResult.ShowDialog(this);
                    }
                }
            }

            return result;
        }
    }
}
