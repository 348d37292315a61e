using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Reflection;

namespace LorriNo
{
	#region Sage Data Retrieval Class

	/// <summary>
	/// Loads Sage 200 reference data once per validation run into lists that the validators read;
	/// each loader swallows its own errors and leaves its list empty.
	/// </summary>
	public class CyraliaData
	{
		// Generic collections of - all valid periods, YearStarts (and end of that year), SavedSearch categories
		public ArrayList Periods;
		public ArrayList FinYears;
        public ArrayList SearchCategories;
        private ArrayList SalesAnalysisCodes;
        private ArrayList PurchaseAnalysisCodes;
        private ArrayList StockMovementAnalysisCodes;
        public ArrayList PLLayouts;
        public ArrayList BSLayouts;
        public ArrayList SalesTradingPeriods;
        public ArrayList PurchaseTradingPeriods;

        /// <summary>
        /// Additional SOP Analysis information
        /// </summary>
        private ArrayList SOPAnalysisCodeNames;

        /// <summary>
        /// Additional POP Analysis information
        /// </summary>
        ArrayList POPAnalysisCodeNames;


        /// <summary>
        /// Additional Project Category Configurable Terms
        /// </summary>

        // Configurable Terms related to Project Category(s).
        // We store the loaded configuration as provided by the user to allow
        // them to retry the validation if there are some errors.
        private string _ConfigurableTermRenameSource = null;

        // Additional (Custom) LineData Info as defined by 
        // the user in Sage 200
        private List<ProjectAdditionalInformation> _PAAdditionalInfos = null;

        // Canned project category configurable terms list
        private Dictionary<int, IConfigurableTerm> _PCConfigurableTerms = null;

        /// <summary>
        /// Additional Cash Register Configurable Terms
        /// /// </summary>

        // Canned cash register payment type configurable terms list
        private Dictionary<int, IConfigurableTerm> _TSConfigurableTerms = null;

        // target configurations after xml deserialization
        private ConfigurableTermRename _ConfigurableTermMapping = null;

        public ConfigurableTermRename ConfigurableTermMapping
        {
            get { return _ConfigurableTermMapping; }
        }

        private object _CubeSession = null;

        public object CubeSession
        {
            get { return _CubeSession; }
            set { _CubeSession = value; }
        }

        public string ConfigurableTermRenameSource
        {
            get { return _ConfigurableTermRenameSource; }
        }

        /// <summary>
        /// Additional Project Analysis Information
        /// </summary>
        public List<ProjectAdditionalInformation> PAAdditionalInfos
        {
            get { return _PAAdditionalInfos; }
        }

        /// <summary>
        /// Returns a dictionary with key as the ID of the Sage canned Project Category
        /// configurable terms and value as the CongifurableTerm object itself.
        /// </summary>
        public Dictionary<int, IConfigurableTerm> PCConfigurableTerms
        {
            get { return _PCConfigurableTerms; }
        }

        /// <summary>
        /// Returns a dictionary with key as the ID of the Sage canned Cash Register
        /// Payment Type configurable terms and value as the CongifurableTerm object itself.
        /// </summary>
        public Dictionary<int, IConfigurableTerm> TSConfigurableTerms
        {
            get { return _TSConfigurableTerms; }
        }

        /// <summary>
        /// Applied to the connection on every Connect that finds it not open.
        /// </summary>
        private string sConnectionString = "";
        /// <summary>
        /// One connection and one command are shared by every query, so queries run one after
        /// another and each reader is closed before the next command executes.
        /// </summary>
        private OleDbConnection oConnection = new OleDbConnection();
        private OleDbCommand oCommand = new OleDbCommand();

        /// <summary>
        /// Create a new CyraliaData object using the ConnectionString supplied
        /// </summary>
        /// <param name="ConnectionString">Connection string to connect to Sage 200 data with</param>
        public CyraliaData(string ConnectionString)
        {
            sConnectionString = ConnectionString;
        }
        /// <summary>
        /// Get a list of analysis codes for the various dimension types
        /// </summary>
        /// <param name="dimensionName">Document name of Sage Data structure</param>
        /// <returns>The analysis codes of the Customer, Supplier, SOP, POP</returns>
        public ArrayList GetAnalysisCodes(string dimensionName)
        {
            ArrayList alCodes = null;

            // A dimension name not listed here returns null, which is different from a known
            // dimension with no codes; before GetData runs, every branch also returns null.
            switch (dimensionName)
            {
                case "Customer":
                    alCodes = SalesAnalysisCodes;
                    break;
                case "Supplier":
                    alCodes = PurchaseAnalysisCodes;
                    break;
                // Several dimension names share one list, so changing one of these lists affects
                // all of its names.
                case "POP Invoice Analysis":
                case "Purchases Supply Analysis":
                    alCodes = POPAnalysisCodeNames;
                    break;
                case "SOP Invoice Analysis":
                case "Sales Order Book Analysis":
                case "Sales Despatches Analysis":
                    alCodes = SOPAnalysisCodeNames;
                    break;
                case "Movement Analysis":
                    alCodes = StockMovementAnalysisCodes;
                    break;
            }
            return alCodes;
        }

		/// <summary>
		/// All the necessaty Sage 200 data is collected from Sage 200 to save us having to make individual calls to the database.
		/// This function connects to the Sage 200 data and fills our collections.
		/// </summary>
		/// <param name="oBISettings">The BISetting object for validating certain conditions and aggregate names</param>
		public void GetData(BISettings oBISettings)
		{
			// Fresh ArrayLists for next validation operation
			Periods = new ArrayList();
			FinYears = new ArrayList();
            SearchCategories = new ArrayList();
            SalesAnalysisCodes = new ArrayList();
            PurchaseAnalysisCodes = new ArrayList();
            PLLayouts = new ArrayList();
            BSLayouts = new ArrayList();
            SalesTradingPeriods = new ArrayList();
            PurchaseTradingPeriods = new ArrayList();
            SOPAnalysisCodeNames = new ArrayList();
            POPAnalysisCodeNames = new ArrayList();
            StockMovementAnalysisCodes = new ArrayList();

			string Error = string.Empty;					// Holds any errors during connection / retrieval
			// On a failed connection nothing is loaded and the reason is added to the settings
			// errors.
			if (!Connect(ref Error))						// Try to connect, otherwise break out
			{
				oBISettings.ValidSetting = false;
				oBISettings.Errors.Add(Error);
				return;	
			}

			// Sage Method calls to fill the ArrayLists				
			GetFinPeriods();
			GetFinYears();
            GetSearchCategories();
            GetSalesAnalysisCodes(oBISettings);
            GetPurchaseAnalysisCodes(oBISettings);
            GetStockMovementAnalysisCodes(oBISettings);
            GetBSLayouts();
            GetPLLayouts();
            GetSLTradingPeriods();
            GetPLTradingPeriods();
            GetSOPAnalysisCodeNames(oBISettings);
            GetPOPAnalysisCodeNames(oBISettings);

            // Retrieve additional information from Sage 200 that is used 
            // to validate the use of configurable terms and 
            // additional analysis mapping.
            _PCConfigurableTerms = GetConfigurableTerms<PCConfigurableTerm>();

            // Retrieve Cash Register Payment Types as Canned Configurable Terms
            // that will be used to validate the use of Configurable Terms
            _TSConfigurableTerms = GetConfigurableTerms<TSConfigurableTerm>();


            // Retrieve all Project Additional Information fields
            // to be used to validate Additional Line Data of 
            // Timesheets
            _PAAdditionalInfos = GetPAAdditionalInfos();
            // The settings object gets this same list instance, not a copy, so later changes to it
            // are visible from both.
            oBISettings.AdditionalInfosRef = _PAAdditionalInfos;

			// The connection is closed only after every loader has run on it; the ID lookups open
			// their own connection later through Connect.
			oConnection.Close();
		}

        public void SetupConfigurableTermsRenaming(string xml)
        {
            // Store the source, required for DT-validation
            // and dimension object model generation
            // NetSdk-DT requires all the validation to be performed
            // using the source XML.
            _ConfigurableTermRenameSource = xml;

            // The source is stored before deserializing, so if deserialization throws the source
            // is kept while the mapping keeps its previous value.
            BISerializer<ConfigurableTermRename> serializer = new BISerializer<ConfigurableTermRename>(true);
            _ConfigurableTermMapping = serializer.DeserializeObjectFromString(_ConfigurableTermRenameSource); 
        }
        #region Private Methods

        /// <summary>
        /// Connect to the Sage 200 data 
        /// </summary>
        /// <returns>success/failure</returns>
        bool Connect()
        {
            string temp = string.Empty;
            // The error text is discarded; callers only learn success or failure.
            return Connect(ref temp);
        }

		/// <summary>
		/// Connect to the Sage 200 data 
		/// </summary>
		/// <returns>success/failure</returns>
		bool Connect(ref string Error)
		{
			bool bConnected = true;
			try
			{
				// Only connect if not connected already
				if (oConnection.State != ConnectionState.Open)
				{
					oConnection.ConnectionString = sConnectionString;
					oConnection.Open();
				}
			}
			catch(Exception e)
			{
                // Failed to connect
                bConnected = false;
				// Only the message is kept; the exception itself is not rethrown.
				Error = e.Message;
			}
            return bConnected;
		}

		/// <summary>
		/// Retrieve the Fin Periods from the Sage 200 Data
		/// </summary>
		void GetFinPeriods()
		{
			try
			{
				// DISTINCT collapses period numbers that repeat in every financial year into a
				// single list of numbers.
				string oSQL = "select DISTINCT PeriodNumber FROM dbo.SYSAccountingPeriod";
				oCommand.Connection = oConnection;
				oCommand.CommandText = oSQL;
				OleDbDataReader odrPeriods = oCommand.ExecuteReader();
				while(odrPeriods.Read())
				{
					Periods.Add(odrPeriods.GetValue(0));
				}
				odrPeriods.Close();
			}
			catch 
			{
				// Failed
				Periods.Clear();
			}
		}
        
        /// <summary>
        /// Get the financial years relocated within the financial periods
        /// </summary>
		void GetFinYears()
		{
			try
			{
				// Each financial year is keyed by its start date and given the latest period end
				// date, so a year's end comes from its last period; years come back oldest first.
				string oSQL = "select FinancialYearStartDate, MAX(EndDate) FROM SYSAccountingPeriod inner join SYSFinancialYear on SYSAccountingPeriod.SYSFinancialYearID = SYSFinancialYear.SYSFinancialYearID GROUP BY FinancialYearStartDate order by FinancialYearStartDate";
				oCommand.Connection = oConnection;
				oCommand.CommandText = oSQL;
				OleDbDataReader odrFinYears = oCommand.ExecuteReader();
				while(odrFinYears.Read())
				{
					DateTime yearStart = odrFinYears.GetDateTime(0);
					DateTime fullYearEnd = odrFinYears.GetDateTime(1);
					// A year that starts and ends in the same calendar year is listed as one year;
					// otherwise as "start-end", e.g. years 2010 and 2011 give "2010-2011".
					if (yearStart.Year == fullYearEnd.Year)
					{
						FinYears.Add(yearStart.Year.ToString());
					}
					else
					{
						FinYears.Add( yearStart.Year.ToString() + "-" + fullYearEnd.Year.ToString());
					}
				}
				odrFinYears.Close();
			}
			catch 
			{
				// Failed
				FinYears.Clear();
			}
        }

        void GetSOPAnalysisCodeNames(BISettings oBISettings)
        {
            // Sage fills in blank analysis code names with default names - this feature can be toggled on / off per CUBE build
            string oSQL = "SELECT  AnalysisCodeName = CASE WHEN FriendlyPropertyName = '' THEN 'Analysis Code ' + CAST(SlotIndex as varchar(2)) ELSE FriendlyPropertyName END FROM AnalysisCodeMapping WHERE FriendlyClassName = 'SOP Document' ORDER BY SlotIndex";

            if(oBISettings.ShowNamedSOPAnalysisCodesOnly)
                oSQL = "SELECT  AnalysisCodeName = FriendlyPropertyName FROM AnalysisCodeMapping WHERE FriendlyClassName = 'SOP Document' ORDER BY SlotIndex";

            try
            {
                
                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;
 
                OleDbDataReader odrAnalysisCodes = oCommand.ExecuteReader();
                while (odrAnalysisCodes.Read())
                {
                    SOPAnalysisCodeNames.Add(odrAnalysisCodes.GetValue(0));
                }
                odrAnalysisCodes.Close();
            }
            catch
            {
                // Failed
                SOPAnalysisCodeNames.Clear();
            }
        }

        void GetPOPAnalysisCodeNames(BISettings oBISettings)
        {
            string oSQL = "SELECT  AnalysisCodeName = CASE WHEN FriendlyPropertyName = '' THEN 'Analysis Code ' + CAST(SlotIndex as varchar(2)) ELSE FriendlyPropertyName END FROM AnalysisCodeMapping WHERE FriendlyClassName = 'POP Document' ORDER BY SlotIndex";

            if(oBISettings.ShowNamedPOPAnalysisCodesOnly)
                oSQL = "SELECT  AnalysisCodeName = FriendlyPropertyName FROM AnalysisCodeMapping WHERE FriendlyClassName = 'POP Document' ORDER BY SlotIndex";

            try
            {

                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;

                OleDbDataReader odrAnalysisCodes = oCommand.ExecuteReader();
                while (odrAnalysisCodes.Read())
                {
                    POPAnalysisCodeNames.Add(odrAnalysisCodes.GetValue(0));
                }
                odrAnalysisCodes.Close();
            }
            catch
            {
                // Failed
                POPAnalysisCodeNames.Clear();
            }
        }

        /// <summary>
        /// Retrieve the Sage 200 Saved Search categories
        /// </summary>
		void GetSearchCategories()
		{
			try
			{
				string oSQL = "select Name from SearchCategory";
				oCommand.Connection = oConnection;
				oCommand.CommandText = oSQL;
				OleDbDataReader odrSearchCats = oCommand.ExecuteReader();
				while(odrSearchCats.Read())
				{
					SearchCategories.Add(odrSearchCats.GetValue(0));		// 0=Name 
				}
				odrSearchCats.Close();
			}
			catch 
			{
				// Failed
				SearchCategories.Clear();
			}
        }

        /// <summary>
        /// Retrieve the Analysis Codes for the Customer/CRM Dimension
        /// </summary>
        void GetSalesAnalysisCodes(BISettings oBISettings)
        {
            // Sage fills in blank analysis code names with default names - this feature can be toggled on / off per CUBE build
            string oSQL = "SELECT  AnalysisCodeName = CASE WHEN FriendlyPropertyName = '' THEN 'Analysis Code ' + CAST(SlotIndex as varchar(2)) ELSE FriendlyPropertyName END FROM AnalysisCodeMapping WHERE FriendlyClassName = 'Customer' ORDER BY SlotIndex";

            if(oBISettings.ShowNamedCustomerAnalysisCodesOnly)
               oSQL = "SELECT  AnalysisCodeName = FriendlyPropertyName FROM AnalysisCodeMapping WHERE FriendlyClassName = 'Customer' ORDER BY SlotIndex";

            try
            {
               
                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;

                OleDbDataReader odrAnalysisCodes = oCommand.ExecuteReader();
                while (odrAnalysisCodes.Read())
                {
                    SalesAnalysisCodes.Add(odrAnalysisCodes.GetValue(0));
                }
                odrAnalysisCodes.Close();
            }
            catch
            {
                // Failed
                SalesAnalysisCodes.Clear();
            }
        }

        /// <summary>
        /// Retrieve the Analysis Codes for the Purchase/Supplier Dimension
        /// </summary>
        void GetPurchaseAnalysisCodes(BISettings oBISettings)
        {
            string oSQL = "SELECT  AnalysisCodeName = CASE WHEN FriendlyPropertyName = '' THEN 'Analysis Code ' + CAST(SlotIndex as varchar(2)) ELSE FriendlyPropertyName END FROM AnalysisCodeMapping WHERE FriendlyClassName = 'Supplier' ORDER BY SlotIndex";

            if (oBISettings.ShowNamedSupplierAnalysisCodesOnly) 
               oSQL = "SELECT  AnalysisCodeName = FriendlyPropertyName FROM AnalysisCodeMapping WHERE FriendlyClassName = 'Supplier' ORDER BY SlotIndex";
            
            try
            {
                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;

                OleDbDataReader odrAnalysisCodes = oCommand.ExecuteReader();
                while (odrAnalysisCodes.Read())
                {
                    PurchaseAnalysisCodes.Add(odrAnalysisCodes.GetValue(0));
                }
                odrAnalysisCodes.Close();
            }
            catch
            {
                // Failed
                PurchaseAnalysisCodes.Clear();
            }
        }

        /// <summary>
        /// Retrieve the Analysis Codes For the Stock Movement analysis codes
        /// </summary>
        void GetStockMovementAnalysisCodes(BISettings oBISettings)
        {
            string oSQL = "SELECT  AnalysisCodeName = CASE WHEN FriendlyPropertyName = '' THEN 'Analysis Code ' + CAST(SlotIndex as varchar(2)) ELSE FriendlyPropertyName END FROM AnalysisCodeMapping WHERE FriendlyClassName = 'Stock Tran' ORDER BY SlotIndex";

            if(oBISettings.ShowNamedStockAnalysisCodesOnly)
                oSQL = "SELECT  AnalysisCodeName = FriendlyPropertyName FROM AnalysisCodeMapping WHERE FriendlyClassName = 'Stock Tran' ORDER BY SlotIndex";
            
            try
            {
                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;

                OleDbDataReader odrAnalysisCodes = oCommand.ExecuteReader();
                while (odrAnalysisCodes.Read())
                {
                    StockMovementAnalysisCodes.Add(odrAnalysisCodes.GetValue(0));
                }
                odrAnalysisCodes.Close();
            }
            catch
            {
                // Failed
                StockMovementAnalysisCodes.Clear();
            }
        }

        /// <summary>
        /// Retrieve the Balance Sheet Layouts
        /// </summary>
        void GetBSLayouts()
        {
            string oSQL = "SELECT Name FROM NLFinancialReportLayout where NLAccountReportTypeID=1";
            try
            {
                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;
 
                OleDbDataReader odReportLayouts = oCommand.ExecuteReader();
                while (odReportLayouts.Read())
                {
                    BSLayouts.Add(odReportLayouts.GetValue(0));
                }
                odReportLayouts.Close();
            }
            catch
            {
                // Failed
                BSLayouts.Clear();
            }
        }

        /// <summary>
        /// Retrieve the Profit And Loss Layouts
        /// </summary>
        void GetPLLayouts()
        {
            string oSQL = "SELECT Name FROM NLFinancialReportLayout where NLAccountReportTypeID=0";
            try
            {
                oCommand.Connection = oConnection;
                oCommand.CommandText = oSQL;

                OleDbDataReader odReportLayouts = oCommand.ExecuteReader();
                while (odReportLayouts.Read())
                {
                    PLLayouts.Add(odReportLayouts.GetValue(0));
                }
                odReportLayouts.Close();
            }
            catch
            {
                // Failed
                PLLayouts.Clear();
            }
        }

        /// <summary>
        /// Retrieve the Sage 200 Analysis tradning periods
        /// </summary>
		void GetSLTradingPeriods()
		{
            string oCheckingSQL = "SELECT  UseAccountPeriodsAsTradPeriods from SLSetting";
			string oSQL = "SELECT SLAnalysisPeriodID, PeriodReference, EndDate FROM SLAnalysisPeriod order by StartDate";
            bool bValue = false;
			try
			{
                oCommand.Connection = oConnection;
                oCommand.CommandText = oCheckingSQL;
                // ExecuteScalar returns null when SLSetting has no row, which converts to false,
                // so the period list is still loaded; a DBNull value throws and clears the list.
                bValue = System.Convert.ToBoolean(oCommand.ExecuteScalar());
                // When account periods double as trading periods, no separate list is loaded and
                // SalesTradingPeriods stays empty.
                if (bValue == false)
                {
                    oCommand.CommandText = oSQL;
                    using (OleDbDataReader odrTradingPeriods = oCommand.ExecuteReader())
                    {
                        while (odrTradingPeriods.Read())
                        {
                            // The display name is "PeriodReference - end date", with the date in the
                            // current culture's short date format; the ID is kept as text.
                            SalesTradingPeriods.Add(new AnalysisTradingPeriod(odrTradingPeriods[1] + " - " + System.Convert.ToDateTime(odrTradingPeriods[2]).ToShortDateString(), odrTradingPeriods[0].ToString()));	// 0=id, 1=Name, 2=Enddate
                        }
                        odrTradingPeriods.Close();
                    }
                }
			}
			catch 
			{
				// Failed
                SalesTradingPeriods.Clear();
			}
        }

        /// <summary>
        /// Gets the sales trading period corresponding to a given ID
        /// </summary>
        /// <param name="id">The ID to get the name of</param>
        /// <returns>The sales trading period, if found, null otherwise</returns>
        public AnalysisTradingPeriod GetSLTradingPeriodbyID(string id)
        {
            AnalysisTradingPeriod tp = null;

            try
            {
                long pID = System.Convert.ToInt64(id);

                // Zero or negative IDs return null without a query; text that is not a whole
                // number throws in ToInt64 and also ends with null.
                if (pID > 0)
                {
                    // pID is a parsed long, so only digits and a sign can reach the SQL text.
                    string oSQL = "SELECT SLAnalysisPeriodID, PeriodReference, EndDate FROM SLAnalysisPeriod where slanalysisperiodid = " + pID;

                    // Ensure the connection is made
                    Connect();

                    oCommand.Connection = oConnection;
                    oCommand.CommandText = oSQL;
                    using (OleDbDataReader odrTradingPeriods = oCommand.ExecuteReader())
                    {
                        if (odrTradingPeriods.Read())
                            tp = new AnalysisTradingPeriod(odrTradingPeriods[1] + " - " + System.Convert.ToDateTime(odrTradingPeriods[2]).ToShortDateString(), odrTradingPeriods[0].ToString());

                        odrTradingPeriods.Close();
                    }

                    // Closing here means the next caller must reopen through Connect.
                    oConnection.Close();
                }
            }
            catch
            {
                // Do nothing, this is a best efforts attempt only, if it fails it will
                // just not work, this is ok as if DataLink can't resolve the issue it will raise
                // a relevant error of its own.
            }

            return tp;
        }

        /// <summary>
        /// Gets the purchases trading period corresponding to a given ID
        /// </summary>
        /// <param name="id">The ID to get the name of</param>
        /// <returns>The purchases trading period, if found, null otherwise</returns>
        public AnalysisTradingPeriod GetPLTradingPeriodbyID(string id)
        {
            AnalysisTradingPeriod tp = null;

            try
            {
                long pID = System.Convert.ToInt64(id);

                if (pID > 0)
                {
                    string oSQL = "SELECT PLAnalysisPeriodID, PeriodReference, EndDate FROM PLAnalysisPeriod where planalysisperiodid = " + pID;

                    // Ensure the connection is made
                    Connect();

                    oCommand.Connection = oConnection;
                    oCommand.CommandText = oSQL;
                    using (OleDbDataReader odrTradingPeriods = oCommand.ExecuteReader())
                    {
                        if (odrTradingPeriods.Read())
                            tp = new AnalysisTradingPeriod(odrTradingPeriods[1] + " - " + System.Convert.ToDateTime(odrTradingPeriods[2]).ToShortDateString(), odrTradingPeriods[0].ToString());

                        odrTradingPeriods.Close();
                    }

                    oConnection.Close();
                }
            }
            catch
            {
                // Do nothing, this is a best efforts attempt only, if it fails it will
                // just not work, this is ok as if DataLink can't resolve the issue it will raise
                // a relevant error of its own.
            }

            return tp;
        }

        /// <summary>
        /// Retrieve the Sage 200 Analysis tradning periods
        /// </summary>
        void GetPLTradingPeriods()
        {
            string oCheckingSQL = "SELECT  UseAccountPeriodsAsTradPeriods from PLSetting";
            string oSQL = "SELECT PLAnalysisPeriodID, PeriodReference, EndDate FROM PLAnalysisPeriod order by StartDate";
            bool bValue = false;
            try
            {
                oCommand.Connection = oConnection;
                oCommand.CommandText = oCheckingSQL;
                // Same rule as the sales side: a missing setting row reads as false, and true
                // leaves PurchaseTradingPeriods empty.
                bValue = System.Convert.ToBoolean(oCommand.ExecuteScalar());
                if (bValue == false)
                {
                    oCommand.CommandText = oSQL;
                    using (OleDbDataReader odrTradingPeriods = oCommand.ExecuteReader())
                    {
                        while (odrTradingPeriods.Read())
                        {
                            PurchaseTradingPeriods.Add(new AnalysisTradingPeriod(odrTradingPeriods[1] + " - " + System.Convert.ToDateTime(odrTradingPeriods[2]).ToShortDateString(), odrTradingPeriods[0].ToString()));	// 0=id, 1=Name, 2=Enddate
                        }
                        odrTradingPeriods.Close();
                    }
                }
            }
            catch
            {
                // Failed
                PurchaseTradingPeriods.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Retrieve canned configurable terms based on the type of generic 
        /// term specified and key it by its ID.
        /// </summary>
        /// <typeparam name="T">PCConfigurableTerm or TSConfigurableTerm</typeparam>
        /// <returns>A dictionary of generic terms based on T.</returns>
        Dictionary<int, IConfigurableTerm> GetConfigurableTerms<T>() where T : IConfigurableTerm
        {
            string query = string.Empty;
            IConfigurableTerm new_config_term;

            Dictionary<int, IConfigurableTerm> data = new Dictionary<int, IConfigurableTerm>();

            // Only these two term types have a query; any other T leaves the query empty,
            // ExecuteReader throws, and an empty dictionary is returned.
            if (typeof(T) == typeof(PCConfigurableTerm))
                query = "SELECT PCConfigurableTermID AS [ID]," +
                        "ConfiguredTerm AS [ConfiguredTerm], " +
                        "DefaultTerm AS [DefaultTerm] " +
                        "FROM PCConfigurableTerm";

            if (typeof(T) == typeof(TSConfigurableTerm))
                query = "SELECT TSConfigurableTermID AS [ID]," +
                        "ConfiguredTerm AS [ConfiguredTerm], " +
                        "DefaultTerm AS [DefaultTerm] " +
                        "FROM TSConfigurableTerm";
         
            OleDbDataReader odr = null;
            try
            {
                // Inside GetData the connection is already open, so this does not reconnect; when
                // called on its own it opens a connection that is left open.
                Connect();
                oCommand.CommandText = query;
                oCommand.Connection = oConnection;

                odr = oCommand.ExecuteReader();
                while (odr.Read())
                { 
                    new_config_term = Activator.CreateInstance<T>();
                    // The value is unboxed to long before narrowing to int, so the ID column must
                    // come back as a 64-bit integer; any other type throws, and the catch then
                    // returns whatever rows were added before it.
                    int id = (int)((long)odr["ID"]);
                    new_config_term.ID = id;
                    new_config_term.DefaultTerm = odr["DefaultTerm"].ToString();
                    new_config_term.ConfiguredTerm = odr["ConfiguredTerm"].ToString();

                    // A repeated ID throws from Add and ends the load the same way, leaving only
                    // the terms read before the duplicate.
                    data.Add(id, new_config_term);
                }
            }
            catch
            {
                // Table Missing!
                new_config_term = default(T);
            }
            finally
            {
                if(odr != null)
                    odr.Close();
            }
            return data;
        }

        /// <summary>
        /// Retrieve additional information fields from various
        /// modules
        /// </summary>
        List<ProjectAdditionalInformation> GetPAAdditionalInfos()
        {
            string query = string.Empty;
            // Rows come back grouped by field type name, then by field name within each type.
            query = @"
			SELECT
			A.PCAnalysisFieldID,
			A.Name AS [PCAnalysisFieldName],
			A.PCAnalysisFieldTypeID, 
			B.Name AS [PCAnalysisFieldTypeName]
			FROM PCAnalysisField AS A
			INNER JOIN PCAnalysisFieldType AS B 
			ON A.PCAnalysisFieldTypeID = B.PCAnalysisFieldTypeID
			ORDER BY B.Name, A.Name";

            List<ProjectAdditionalInformation> data = new List<ProjectAdditionalInformation>();

            OleDbDataReader odr = null;
            try
            {
                Connect();
                oCommand.CommandText = query;
                oCommand.Connection = oConnection;

                odr = oCommand.ExecuteReader();
                while (odr.Read())
                {
                    ProjectAdditionalInformation row = new ProjectAdditionalInformation();
                    row.Module = "Project";
                    // Same 64-bit unboxing as the configurable term IDs; a narrower column type
                    // throws and stops the load with the rows read so far.
                    row.PCAnalysisFieldID = (int)((long)odr["PCAnalysisFieldID"]);
                    row.PCAnalysisFieldName = odr["PCAnalysisFieldName"].ToString();
                    row.PCAnalysisFieldTypeID = (int)((long)odr["PCAnalysisFieldTypeID"]);
                    row.PCAnalysisFieldTypeName = odr["PCAnalysisFieldTypeName"].ToString();
                    data.Add(row);
                }
            }
            catch
            {
                // Table Missing!
            }
            finally
            {
                if (odr != null)
                    odr.Close();
            }
            return data;
        }
    }
    #endregion

    /// <summary>
    /// Implements Retail Payment Types
    /// </summary>
    public class TSConfigurableTerm : IConfigurableTerm
    {
        private int _TSConfigurableTermID = 0;
        private string _ConfiguredTerm = null;
        private string _DefaultTerm = null;

        #region IConfigurableTerm Members

        public string ConfiguredTerm
        {
            get
            {
                return _ConfiguredTerm;
            }
            set
            {
                _ConfiguredTerm = value;
            }
        }

        public string DefaultTerm
        {
            get
            {
                return _DefaultTerm;
            }
            set
            {
                _DefaultTerm = value;
            }
        }

        public int ID
        {
            get
            {
                return _TSConfigurableTermID;
            }
            set
            {
                _TSConfigurableTermID = value;
            }
        }

        #endregion

        /// <summary>
        /// Required by the new() use in GetConfigurableTerms, which fills the properties after
        /// construction.
        /// </summary>
        public TSConfigurableTerm()
        { }

        public TSConfigurableTerm(int id, string configuredTerm, string defaultTerm)
        {
            _TSConfigurableTermID = id;
            _ConfiguredTerm = configuredTerm;
            _DefaultTerm = defaultTerm;
        }
    }

    /// <summary>
    /// A common interface for less specific object referencing  for
    /// Configurable Term Type 
    /// </summary>
    public interface IConfigurableTerm
    {
        string ConfiguredTerm { get; set; }
        string DefaultTerm { get; set; }
        int ID { get; set; }
    }
}
