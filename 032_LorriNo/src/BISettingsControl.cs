using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace LorriNo
{
public partial class BISettingsControl : UserControl
{
    /// <summary>
    /// string array containing the names of the months for the calendar month combobox in the general tab page.
    /// </summary>
    private string[] _Months = new string[] 
    {
        "January", "February", "March", "April", "May",
        "June", "July", "August", "September", "October",
        "November", "December"
    };

    /// <summary>
    /// Instance of the class that sets up the discount band settings visual components for the Customers tab page.
    /// At runtime this is added to the empty salesDiscountPanel.
    /// </summary>
    private DiscountBands salesDiscountBands = new DiscountBands();
    /// <summary>
    /// Instance of the class that sets up the discount band settings visual components for the Suppliers tab page.
    /// At runtime this is added to the empty purchaseDiscountPanel.
    /// </summary>
    private DiscountBands purchaseDiscountBands = new DiscountBands();

    /// <summary>
    /// Instance of the class that sets up the search category settings visual components for the Stock tab page.
    ///  At runtime this is added to the empty searchCategoriesPanel.
    /// </summary>
    private SearchCategories searchCategories = new SearchCategories();

    /// <summary>
    /// Instance of the class that sets up the analysis code settings visual components for the Customers tab page.
    /// At runtime this is added to the empty salesAnalysisCodesPanel.
    /// </summary>
    private SalesAnalysisCodes salesAnalysisCodes = new SalesAnalysisCodes();
    /// <summary>
    /// Instance of the class that sets up the analysis code settings visual components for the Suppliers tab page.
    /// At runtime this is added to the empty purchaseAnalysisCodesPanel.
    /// </summary>
    private PurchaseAnalysisCodes purchaseAnalysisCodes = new PurchaseAnalysisCodes();
    /// <summary>
    /// Instance of the class that sets up the analysis code settings visual components for the Stock tab page.
    /// At runtime this is added to the empty AnalysisCodesPanel.
    /// </summary>
    private StockAnalysisCodes stockAnalysisCodes = new StockAnalysisCodes();
    /// <summary>
    /// Instance of the class that sets up the additional info settings visual components for the Project tab page.
    /// At runtime this is added to the empty projectAdditionalInfoPanel.
    /// </summary>
    private ProjectAdditionInfos projectAdditionalInfos = new ProjectAdditionInfos();

    /// <summary>
    /// The settings instance that holds the settings and current values for the BI infrastructure
    /// </summary>
    private BISettings oBISettings;

    /// <summary>
    /// Default constructor for the BISettingsControl class
    /// <para>
    /// This sets up the Customers, Suppliers, Stock and Project tabpages
    ///</para>
    /// </summary>
    public BISettingsControl()
    {
        // The panels exist only after InitializeComponent, so the child controls can only be added
        // after it.
        InitializeComponent();
        //added relevant controls to respective panels.
        this.salesDiscountPanel.Controls.Add(this.salesDiscountBands);
        this.salesAnalysisCodesPanel.Controls.Add(this.salesAnalysisCodes);
        this.purchaseDiscountPanel.Controls.Add(this.purchaseDiscountBands);
        this.purchaseAnalysisCodesPanel.Controls.Add(this.purchaseAnalysisCodes);
        this.searchCategoriesPanel.Controls.Add(this.searchCategories);
        this.AnalysisCodesPanel.Controls.Add(this.stockAnalysisCodes);
        this.projectAdditionalInfoPanel.Controls.Add(this.projectAdditionalInfos);
    }

    /// <summary>
    /// Loads the settings from the BISettings instance provided
    /// <para>
    /// This assigns the Settings reference properties of the control classes and
    /// then sets up the Sage Data Source drop downs, setups the data bindings  
    /// and populates the form with the loaded application settings
    /// </para>
    /// </summary>
    /// <param name="settings">Instance of the applications settings class</param>
    public void LoadSettings(BISettings settings)
    {
        // The settings instance must be set before SetupDataSources, which reads the connection
        // string from it, and it is passed to each child control before their data source and
        // binding calls.
        this.oBISettings = settings;
        this.salesAnalysisCodes.Settings = this.oBISettings;
        this.purchaseAnalysisCodes.Settings = this.oBISettings;
        this.salesDiscountBands.Settings = this.oBISettings;
        this.purchaseDiscountBands.Settings = this.oBISettings;
        this.searchCategories.Settings = this.oBISettings;
        this.stockAnalysisCodes.Settings = this.oBISettings;
        this.projectAdditionalInfos.Settings = this.oBISettings;
        // Data sources must be filled before the bindings are added, because a SelectedItem
        // binding can only select a value that is already in the combo's item list.
        SetupDataSources();
        SetupDataBindings();
    }

    //configures the data sources for the dropdowns
    private void SetupDataSources()
    {
        #region Month Year controls
        //General tabpage - setup the calendar month and year combos.
        this.curMonthComboBox.Items.Clear();
        //add empty first so that index zero is ok if item not yet selected
        this.curMonthComboBox.Items.Add("");
        // With the blank entry at index zero, each month's index equals its month number: January
        // is 1 and December is 12.
        for (int i = 0; i < this._Months.Length; i++)
        {
            this.curMonthComboBox.Items.Add(this._Months[i]);
        }
        //load the list of possible years
        int curYear = System.DateTime.Today.Year;
        this.curYearComboBox.Items.Clear();
        this.curYearComboBox.Items.Add("");
        // This yields ten years, from five before the current year to four after it, for 11
        // entries including the blank.
        for (int i = -5; i < 5; i++)
        {
            this.curYearComboBox.Items.Add((curYear + i).ToString());
        }
        #endregion Month Year controls

        //obtain the objects from the Sage database.
        CyraliaData cyraliaData = new CyraliaData(this.oBISettings.CyraliaConnectionString);
        // GetData fills the lists (periods, years, layouts, trading periods, categories) that are
        // read below.
        cyraliaData.GetData(this.oBISettings);

        #region Sales Trading period
        // Look up the trading period only when an ID is stored but the object is not yet loaded,
        // so a period that is already loaded is not fetched again.
        if (this.oBISettings.CurrentSalesTradingPeriodID != "" &&
            this.oBISettings.CurrentSalesTradingPeriod == null)
        {
            this.oBISettings.CurrentSalesTradingPeriod = cyraliaData.GetSLTradingPeriodbyID(oBISettings.CurrentSalesTradingPeriodID);
            // If the stored ID no longer resolves, the reference is blanked so the combo shows no
            // selection instead of a period that does not exist.
            if (this.oBISettings.CurrentSalesTradingPeriod == null)
            {
                this.oBISettings.CurrentSalesTradingPeriodReference = "";
            }
            else
            {
                // The reference is the period's ToString text, the same text added to
                // salesTradingComboBox, so the later binding can match it.
                this.oBISettings.CurrentSalesTradingPeriodReference = this.oBISettings.CurrentSalesTradingPeriod.ToString();
            }
        }
        #endregion Sales Trading Period

        #region Purchase Trading period
        if (this.oBISettings.CurrentPurchaseTradingPeriodID != "" &&
            this.oBISettings.CurrentPurchaseTradingPeriod == null)
        {
            this.oBISettings.CurrentPurchaseTradingPeriod = cyraliaData.GetPLTradingPeriodbyID(this.oBISettings.CurrentPurchaseTradingPeriodID);
            if (this.oBISettings.CurrentPurchaseTradingPeriod == null)
            {
                this.oBISettings.CurrentPurchaseTradingPeriodReference = "";
            }
            else
            {
                // Same rule as sales: the reference text must equal the item text in
                // purchaseTradingComboBox.
                this.oBISettings.CurrentPurchaseTradingPeriodReference = this.oBISettings.CurrentPurchaseTradingPeriod.ToString();
            }
        }
        #endregion Purchase Trading period

        #region Financial Period and Year
        this.finPerComboBox.Items.Clear();
        //add empty first so that index zero is ok if item not yet selected
        this.finPerComboBox.Items.Add("");
        // A blank entry at index zero lets an unset financial period show as no selection.
        for (int i = 0; i < cyraliaData.Periods.Count; i++)
        {
            this.finPerComboBox.Items.Add(cyraliaData.Periods[i].ToString());
        }

        this.finYearComboBox.Items.Clear();
        //add empty first so that index zero is ok if item not yet selected
        this.finYearComboBox.Items.Add("");
        for (int i = 0; i < cyraliaData.FinYears.Count; i++)
        {
            this.finYearComboBox.Items.Add(cyraliaData.FinYears[i].ToString());
        }
        #endregion Financial Period and Year

        // The search category lists come from the same data load, so this call must follow
        // GetData.
        this.searchCategories.SetDataSource(cyraliaData.SearchCategories);

        #region Layouts
        this.bSComboBox.Items.Clear();
        //add empty first so that index zero is ok if item not yet selected
        this.bSComboBox.Items.Add("");
        for (int i = 0; i < cyraliaData.BSLayouts.Count; i++)
        {
            this.bSComboBox.Items.Add(cyraliaData.BSLayouts[i].ToString());
        }

        this.pLComboBox.Items.Clear();
        //add empty first so that index zero is ok if item not yet selected
        this.pLComboBox.Items.Add("");
        for (int i = 0; i < cyraliaData.PLLayouts.Count; i++)
        {
            this.pLComboBox.Items.Add(cyraliaData.PLLayouts[i].ToString());
        }
        #endregion Layouts
        // Unlike the other combos, no blank entry is added here, so index zero is the first real
        // trading period.
        if (cyraliaData.SalesTradingPeriods.Count > 0)
        {
            this.salesTradingComboBox.Enabled = true;
            this.salesTradingComboBox.Items.Clear();
            for (int i = 0; i < cyraliaData.SalesTradingPeriods.Count; i++)
            {
                this.salesTradingComboBox.Items.Add(cyraliaData.SalesTradingPeriods[i].ToString());
            }
            // Default to the first period only when no period is stored; a stored reference is
            // left for the binding to select.
            if (String.IsNullOrEmpty(this.oBISettings.CurrentSalesTradingPeriodReference))
            {
                this.salesTradingComboBox.SelectedIndex = 0;
            }
            // The settings now share the list just loaded, so later saves use the periods shown in
            // the combo.
            this.oBISettings.SalesTradingPeriods = cyraliaData.SalesTradingPeriods;
        }
        else
        {
            // With no periods, the text is cleared and the current period and list are set to
            // null, so a period from an earlier load is not kept or saved.
            this.salesTradingComboBox.Text = "";
            this.oBISettings.CurrentSalesTradingPeriod = null;
            this.oBISettings.SalesTradingPeriods = null;
            this.salesTradingComboBox.Items.Clear();
            this.salesTradingComboBox.Enabled = false;
        }

        if (cyraliaData.PurchaseTradingPeriods.Count > 0)
        {
            this.purchaseTradingComboBox.Enabled = true;
            this.purchaseTradingComboBox.Items.Clear();
            for (int i = 0; i < cyraliaData.PurchaseTradingPeriods.Count; i++)
            {
                this.purchaseTradingComboBox.Items.Add(cyraliaData.PurchaseTradingPeriods[i].ToString());
            }
            if (String.IsNullOrEmpty(this.oBISettings.CurrentPurchaseTradingPeriodReference))
            {
                this.purchaseTradingComboBox.SelectedIndex = 0;
            }
            this.oBISettings.PurchaseTradingPeriods = cyraliaData.PurchaseTradingPeriods;
        }
        else
        {
            // Same handling as sales: with no purchase periods, the stale selection and list are
            // dropped and the combo is disabled.
            this.purchaseTradingComboBox.Text = "";
            this.oBISettings.CurrentPurchaseTradingPeriod = null;
            this.oBISettings.PurchaseTradingPeriods = null;
            this.purchaseTradingComboBox.Items.Clear();
            this.purchaseTradingComboBox.Enabled = false;
        }

        this.projectAdditionalInfos.SetDataSource(cyraliaData.PAAdditionalInfos);
    }

    /// <summary>
    /// Sets the Data Bindings to bind the BISettings class to the appropriate controls
    /// </summary>
    private void SetupDataBindings()
    {
        #region FinancialPeriod FinancialYear
        // Remove any existing binding first because LoadSettings can run more than once, and
        // Windows Forms throws if two bindings on one control target the same property.
        if (this.finPerComboBox.DataBindings["SelectedItem"] != null)
        {
            this.finPerComboBox.DataBindings.Remove(this.finPerComboBox.DataBindings["SelectedItem"]);
        }
        // The bound property holds the item's display text, so it must match the ToString text
        // added in SetupDataSources, or nothing is selected.
        this.finPerComboBox.DataBindings.Add("SelectedItem", oBISettings , "CurrentFinancialPeriod");

        if (this.finYearComboBox.DataBindings["SelectedItem"] != null)
        {
            this.finYearComboBox.DataBindings.Remove(this.finYearComboBox.DataBindings["SelectedItem"]);
        }
        this.finYearComboBox.DataBindings.Add("SelectedItem", oBISettings, "CurrentFinancialYear");
        #endregion FinancialPeriod FinancialYear

        #region MonthYear
        if (this.curMonthComboBox.DataBindings["SelectedItem"] != null)
        {
            this.curMonthComboBox.DataBindings.Remove(this.curMonthComboBox.DataBindings["SelectedItem"]);
        }
        this.curMonthComboBox.DataBindings.Add("SelectedItem", oBISettings, "CurrentMonth");

        if (this.curYearComboBox.DataBindings["SelectedItem"] != null)
        {
            this.curYearComboBox.DataBindings.Remove(this.curYearComboBox.DataBindings["SelectedItem"]);
        }
        this.curYearComboBox.DataBindings.Add("SelectedItem", oBISettings, "CurrentYear");
        #endregion MonthYear

        #region layouts
        if (this.bSComboBox.DataBindings["SelectedItem"] != null)
        {
            this.bSComboBox.DataBindings.Remove(this.bSComboBox.DataBindings["SelectedItem"]);
        }
        this.bSComboBox.DataBindings.Add("SelectedItem", oBISettings, "DefaultBalanceSheetLayout");

        if (this.pLComboBox.DataBindings["SelectedItem"] != null)
        {
            this.pLComboBox.DataBindings.Remove(this.pLComboBox.DataBindings["SelectedItem"]);
        }
        this.pLComboBox.DataBindings.Add("SelectedItem", oBISettings, "DefaultProfitandLossLayout");
        #endregion layouts

        #region Trading Periods
        if (this.salesTradingComboBox.DataBindings["SelectedItem"] != null)
        {
            this.salesTradingComboBox.DataBindings.Remove(this.salesTradingComboBox.DataBindings["SelectedItem"]);
        }
        // Sales and purchase trading periods bind to the reference text, not the period object.
        this.salesTradingComboBox.DataBindings.Add("SelectedItem", oBISettings, "CurrentSalesTradingPeriodReference");

        if (this.purchaseTradingComboBox.DataBindings["SelectedItem"] != null)
        {
            this.purchaseTradingComboBox.DataBindings.Remove(this.purchaseTradingComboBox.DataBindings["SelectedItem"]);
        }
        this.purchaseTradingComboBox.DataBindings.Add("SelectedItem", oBISettings, "CurrentPurchaseTradingPeriodReference");
        #endregion Trading Periods

        #region other controls
        // Each string is the name of the BISettings property that the child control binds to, so
        // renaming a property means changing it here.
        this.salesAnalysisCodes.SetCustomerAnalysisCodeBinding("ShowNamedCustomerAnalysisCodesOnly");
        this.salesAnalysisCodes.SetSOPAnalysisCodeBinding("ShowNamedSOPAnalysisCodesOnly");
        this.purchaseAnalysisCodes.SetSupplierAnalysisCodeBinding("ShowNamedSupplierAnalysisCodesOnly");
        this.purchaseAnalysisCodes.SetPOPAnalysisCodeBinding("ShowNamedPOPAnalysisCodesOnly");
        this.stockAnalysisCodes.SetStockAnalysisCodeBinding("ShowNamedStockAnalysisCodesOnly");
        this.searchCategories.SetSearchCategory1Binding("SearchCategory1");
        this.searchCategories.SetSearchCategory2Binding("SearchCategory2");
        this.searchCategories.SetSearchCategory3Binding("SearchCategory3");
        this.searchCategories.SetSearchCategory4Binding("SearchCategory4");
        this.searchCategories.SetSearchCategory5Binding("SearchCategory5");
        this.searchCategories.SetSearchCategory6Binding("SearchCategory6");
        this.searchCategories.SetSearchCategory7Binding("SearchCategory7");
        this.searchCategories.SetSearchCategory8Binding("SearchCategory8");
        this.searchCategories.SetSearchCategory9Binding("SearchCategory9");
        this.searchCategories.SetSearchCategory10Binding("SearchCategory10");
        this.salesDiscountBands.SetDiscountBand1Binding("SalesDiscountBand1");
        this.salesDiscountBands.SetDiscountBand2Binding("SalesDiscountBand2");
        this.salesDiscountBands.SetDiscountBand3Binding("SalesDiscountBand3");
        this.salesDiscountBands.SetDiscountBand4Binding("SalesDiscountBand4");
        this.salesDiscountBands.SetDiscountBand5Binding("SalesDiscountBand5");
        this.salesDiscountBands.SetDiscountBand6Binding("SalesDiscountBand6");
        this.purchaseDiscountBands.SetDiscountBand1Binding("PurchaseDiscountBand1");
        this.purchaseDiscountBands.SetDiscountBand2Binding("PurchaseDiscountBand2");
        this.purchaseDiscountBands.SetDiscountBand3Binding("PurchaseDiscountBand3");
        this.purchaseDiscountBands.SetDiscountBand4Binding("PurchaseDiscountBand4");
        this.purchaseDiscountBands.SetDiscountBand5Binding("PurchaseDiscountBand5");
        this.purchaseDiscountBands.SetDiscountBand6Binding("PurchaseDiscountBand6");
        // Project additional info sets up its own bindings using the Settings reference assigned
        // in LoadSettings.
        this.projectAdditionalInfos.SetupDataBindings();
        #endregion other controls
    }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components stays null when the designer creates no components, so it is disposed only if
        // set.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    ///  Validates the settings and saves them, showing the validation errors if they are invalid
    /// </summary>
    public bool SaveSettings()
    {
        string validationText = "";
        bool result = true;
        // UpdateSettings runs only when validation passes; on failure the caller gets false,
        // nothing is saved, and the validation text is shown to the user.
        if (this.oBISettings.ValidateSettings(out validationText))
        {
            this.oBISettings.UpdateSettings();
        }
        else
        {
            MessageBox.Show(validationText,
                "Sage 200 BI Setting Validation",
                MessageBoxButtons.OK,
                MessageBoxIcon.Stop);
            result = false;
        }
        return result;
    }

};
}
