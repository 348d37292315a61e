using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using System.IO;
using GalleLix;
using CalraVo.Services;
using CalraVo.Services.BusinessLogic;	
using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

    /// <summary>
    /// Summary description for FensaTecIntegration.
    /// </summary>
    public class FensaTecIntegration
	{
        /// <summary>
        /// The product name, displayed in the FensaTec Integration Settings page.
        /// </summary>
        private const string PRODUCT_NAME = "Sage 200 ERP Integration";

        /// <summary>
        /// Code to use to indicate to ERP that we want all available data
        /// </summary>
        private const string FIRSTIDENTIY = "00000000";

        /// <summary>
        /// Token to indicate to ERP to start sending from the start
        /// </summary>
        private const string FIRSTTOKEN = "0,0,0,0,0,0,0,0";

        /// <summary>
        /// Created on first use by the configuration property and kept for the life of this
        /// instance.
        /// </summary>
        private Configuration _oConfiguraton;

        CyraliaIntegrator cyralia;
        
        private ERPCustomisations _oCustomisations;

        private CRMIntegrationSettingHelper crmIntegrationSettingHelper;

        private string _applicationPath;


		/// <summary>
		/// 
		/// </summary>
        /// <param name="applicationPath">Application path on server</param>
		public FensaTecIntegration(string applicationPath)
		{

            // Only null is rejected; an empty path is accepted.
            if (applicationPath == null)
            {
                throw new ArgumentNullException("applicationPath");
            }

            this.ApplicationPath = applicationPath;

            cyralia = CyraliaIntegrator.Instance;
            // This is a static setting on the shared instance, so each construction overwrites it
            // for the whole process. Setting ApplicationPath later does not change it.
            CyraliaIntegrator.ApplicationPath = applicationPath;

		}

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuraton.</value>
        private Configuration configuration
        {
            get 
            {
                if (_oConfiguraton == null)
                {
                    _oConfiguraton = new Configuration();
                }
                return _oConfiguraton; 
            }
            
        }

        private const string CUSTOMISATION_FILENAME = "CustomisationDataExtensions.xml";

        // the Application path on the server where FensaTec is installed.
         public string ApplicationPath
         {
             set { _applicationPath = value; }
             get { return _applicationPath; }
         }

        private ERPCustomisations Customisations
        {
            get 
            {
                if (_oCustomisations == null)
                {
                    _oCustomisations = new ERPCustomisations();
                }
                return _oCustomisations; 
            }
        }

        private const string SCHEMA_FILENAME = "SchemaExtensions.xml";
        private const String GETCUSTOMISATIONRESPONSE = "/getcustomisationsresponse";

        /// <summary>
        /// Gets the maximum amount of records that should be returned in one sync entry.
        /// This will either be the value in the config file, or 0 if it does not exist, or an error could
        /// occur.
        /// </summary>
        /// <value>The number of records to return</value>
        private static int _maxRecords = int.MinValue;
        private static int MaxRecords
        {
            get
            {
                // int.MinValue marks "not yet read". The value is read once per process because
                // the field is static. A failed read is cached as 0 and never retried.
                if (_maxRecords == int.MinValue)
                {
                    try
                    {
                        _maxRecords = ConfigurationService.GetInt("PaginationMaxRecordsToReturn");
                    }
                    catch (Exception ex)
                    {
                        _maxRecords = 0;
                        Logger.Warn(ex.Message, ex);
                    }
                    
                }
                return _maxRecords;
            }
        }


        /// <summary>
        /// Gets the Schema for Synchronisation
        /// </summary>
        /// <returns>Schema</returns>
        private XmlNode GetSyncSchema()
        {

            Logger.Debug("GetSyncSchema called");
            XmlDocument configurationSchemaXML = new XmlDocument();

            try
            {
                EntityFactory entityFactory = new EntityFactory();
                // Called before GetEntityConfigurations on the same factory. Keep this order.
                entityFactory.DropEntityExtensions();
                XmlNode entityConfigsXML = entityFactory.GetEntityConfigurations();

                ConfigurationConverter configConverter = new ConfigurationConverter();
                XmlNode configurationSchemaNodeXML = configConverter.ConvertToConfigSchema(entityConfigsXML);

                return configurationSchemaNodeXML;

            }
            catch (XmlException ex)
            {
                Logger.Error ("GetSyncSchema failed to read resource file");
                // Rethrown as XmlException so callers can still tell XML failures apart. The
                // general catch below does not catch this rethrow.
                throw new XmlException ("Failed to Load schema from Resource", ex);
            }
            catch (Exception ex)
            {
                Logger.Error("GetSyncSchema failed to read resource file");
                throw new Exception ("Failed to Load schema from Resource", ex);
            }

        }	
	
        /// <summary>
        /// Gets the customisations.
        /// </summary>
        /// <param name="currentCustomisationVersion">The current customisation version.</param>
        /// <returns></returns>
        private Customisation GetCustomisations(string currentCustomisationVersion)
        {

            Logger.Debug("Private GetCustomisations called");
            Customisation oCustomisation = new Customisation();
            oCustomisation.CustomisationVersion = currentCustomisationVersion;
            int[] crmMetaDataVersion = ParseVersion(currentCustomisationVersion);
            // This is parsed from the same string as crmMetaDataVersion but kept as a separate
            // array. crmMetaDataVersion is overwritten as newer sections load, while this one
            // stays the baseline, so both sections below are filtered against the version passed
            // in. The string must have at least four dot-separated parts, because four elements
            // are copied and indexed later.
            int[] highestInstalledIntegrationVersionNumber = ParseVersion(currentCustomisationVersion);
            int[] customisationVersionNumber = new int[4]; 
            
            //Load the data views first - overridden by external file later
            XmlDocument combinedXMLCustomisations = new XmlDocument();
            XmlDocument externalCustomisations = new XmlDocument();

            // The root element name must match the path in GETCUSTOMISATIONRESPONSE, which every
            // merge below targets.
            combinedXMLCustomisations.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><getcustomisationsresponse/>");

            DataView dv = new DataView();
            // Merge order is data views first, then the external file, then the CRMCustomisations
            // section, then the ConsolidatedEntities section.
            System.Collections.Generic.List<DataViewCustomisation> dataViewCustomisations = dv.GetViewCustomisations();

            SchemaConverter schemaConverter = new SchemaConverter();
            schemaConverter.ConvertRTDVCustomisations(dataViewCustomisations, combinedXMLCustomisations);

            // The external file sits under App_Code/FensaTec/Configuration below the application
            // path.
            StringBuilder sExternalCustomisationsPath = new StringBuilder(Path.Combine(ApplicationPath, "App_Code", "FensaTec", "Configuration", CUSTOMISATION_FILENAME));

            //if the external cusomisation file exists then merge this as well
            if (File.Exists(sExternalCustomisationsPath.ToString()))
            {
                // A missing external file is only logged, but a file that exists and fails to load
                // or merge stops the whole call.
                try
                {
                    externalCustomisations.LoadXml(FileHelper.ReadFromFile(sExternalCustomisationsPath.ToString()));
                    XMLHelper.MergeDocuments(combinedXMLCustomisations, externalCustomisations.DocumentElement, GETCUSTOMISATIONRESPONSE);
                }
                catch (Exception ex)
                {
                    Logger.Error("GetCustomisations Failed merging external xml file", ex);
                    throw new Exception("Failed to merge CustomisationDataExtensions.xml", ex);
                }
            }
            else
            {
                Logger.Debug(sExternalCustomisationsPath.ToString() + " does not exist.");
            }

            customisationVersionNumber = LoadCustomissationSection(
                combinedXMLCustomisations, 
                "CalraVo.Services.Resources.CRM.XML.CRMCustomisations",
                "VersionedCustomisations.xml",
                highestInstalledIntegrationVersionNumber);

            if (CheckVersionIsNewer(crmMetaDataVersion, customisationVersionNumber))
            {
                Array.Copy(customisationVersionNumber, crmMetaDataVersion, 4);
            }

            customisationVersionNumber = LoadCustomissationSection(
                combinedXMLCustomisations, 
                "CalraVo.Services.Resources.CRM.XML.ConsolidatedEntities",
                "VersionedCustomisations.xml",
                highestInstalledIntegrationVersionNumber);

            if (CheckVersionIsNewer(crmMetaDataVersion, customisationVersionNumber))
            {
                Array.Copy(customisationVersionNumber, crmMetaDataVersion, 4);
            }

            oCustomisation.CustomisationVersion = string.Format("{0}.{1}.{2}.{3}", crmMetaDataVersion[0], crmMetaDataVersion[1], crmMetaDataVersion[2], crmMetaDataVersion[3]);

            oCustomisation.CustomisationNode = combinedXMLCustomisations.DocumentElement;
            Logger.Debug("Private GetCustomisations completed successfully");
            return oCustomisation;

        }

        /// <summary>
        /// Loads the customissation section.
        /// </summary>
        /// <param name="customisationSection">The customisation section.</param>
        /// <param name="systemVersion">The system version.</param>
        /// <returns>System.Xml.XmlNode</returns>
        private int[] LoadCustomissationSection(XmlDocument oDocument, string customisationPath, string customisationListFileName, int[] systemVersion)
        {
            string customisationFileName = string.Empty;
            int[] returnVersion = new int[4];

            try
            {
                // Starts from a copy of the installed version, so an empty list, or one with
                // nothing newer, returns that version unchanged. systemVersion must have at least
                // four elements.
                Array.Copy(systemVersion, returnVersion, returnVersion.Length);

                string xmlHeader = null;
                
                XmlDocument externalCustomisationFileXML = new XmlDocument();

                XmlDocument validCustomisations = FileHelper.ReadXmlFromResource("CalraVo.Services.Resources", string.Format( "{0}.{1}", customisationPath, customisationListFileName));

                XmlNodeList customisationList = validCustomisations.SelectNodes("Customisations/Customisation");

                        
                foreach (XmlNode customisationNode in customisationList)
                {
                    customisationFileName = customisationNode.InnerText;
                    XmlAttribute versionAttribute = customisationNode.Attributes["version"];
                    
                    // Entries without a file name or a version attribute are skipped without
                    // error.
                    if (!string.IsNullOrEmpty(customisationFileName) && versionAttribute != null)
                    {
                        int[] customisationVersion = new int[4];
                        customisationVersion = ParseVersion(versionAttribute.InnerText);

                        if (CheckVersionIsNewer(systemVersion, customisationVersion))
                        {
                            try
                            {

                                // The resource name is the section path, a dot, then the trimmed
                                // file name from the list.
                                xmlHeader = FileHelper.ReadFromResource("CalraVo.Services.Resources", string.Format("{0}.{1}", customisationPath, customisationFileName.Trim()));
                                // LoadXml replaces the previous contents, so one document can be
                                // reused across iterations.
                                externalCustomisationFileXML.LoadXml(xmlHeader);

                                //merge customisations with the initial customisations
                                XMLHelper.MergeDocuments(oDocument, externalCustomisationFileXML.DocumentElement, GETCUSTOMISATIONRESPONSE);

                                // Tracks the highest version merged so far. This is needed because
                                // the list order is not assumed to be ascending.
                                if (CheckVersionIsNewer(returnVersion, customisationVersion))
                                {
                                    Array.Copy(customisationVersion, returnVersion, returnVersion.Length);
                                }

                            }
                            catch (Exception ex)
                            {
                                Logger.Error(string.Format("Failed to Load customisation \"{0}\" from Resource", customisationFileName), ex);

                                // The outer handler wraps this again, so the original error sits
                                // two InnerException levels down. The outer log names the last
                                // file read.
                                throw new Exception(string.Format("Failed to Load customisation \"{0}\" from Resource", customisationFileName), ex);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Failed to Load customisation \"{0}\" from Resource", customisationFileName), ex);

                throw new Exception("Failed to Load customisations from Resource", ex);
            }

            return returnVersion;
        }


        /// <summary>
        /// Checks the version is newer.
        /// </summary>
        /// <param name="systemVersion">The system version.</param>
        /// <param name="customisationVersion">The customisation version.</param>
        /// <returns>bool</returns>
        private bool CheckVersionIsNewer(int[] systemVersion, int[] customisationVersion)
        {

            bool isNewerVersion = false;

            try
            {
                for (int i = 0; i < 4; i++)
                {
                    if (customisationVersion[i] > systemVersion[i])
                    {
                        isNewerVersion = true;
                        break;
                    }
                    if (customisationVersion[i] < systemVersion[i])
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("An error has occurred comparing the customisation version and system version.", ex);
                throw new Exception("An error has occurred comparing the customisation version and system version.", ex);
            }

            return isNewerVersion;
        }


        /// <summary>
        /// Parses the version.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns>int[]</returns>
        private int[] ParseVersion(string version)
        {
            int[] intVersion = new int[4];
            try
            {
                string[] strVersions = version.Split(new char[] { '.' });
                // The result has one element per dot-separated segment, not always four: "1.2"
                // gives two elements, which later four-part comparisons and copies reject. An
                // empty segment, as in "1..2", or a non-numeric one makes Convert.ToInt32 throw,
                // and the error is wrapped and rethrown.
                intVersion = Array.ConvertAll(strVersions, new Converter<string, int>(ConvertStringToInt) );
            }
            catch (Exception ex)
            {
                Logger.Error(String.Format("An error has occurred parsing the customisation version number '{0}'", version), ex);
                throw new Exception(String.Format("An error has occurred parsing the customisation version number '{0}'", version), ex);
            }

            return intVersion; 
       }


        /// <summary>
        /// Converts the string to int.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>int</returns>
        private int ConvertStringToInt(string parameter)
        {
            return System.Convert.ToInt32(parameter);
        }



        /// <summary>
        /// Gets the Schema for Real Time Data Views
        /// </summary>
        /// <returns></returns>
        private XmlNode GetRealTimeDataViewSchema()
        {
            DataView oRTDV = new DataView();
            XmlNode RTDVschema = oRTDV.GetViewSchemas();

            SchemaConverter converter = new SchemaConverter();
            XmlNode transformedRTDVSchema = converter.ConvertToRTDVSchema(RTDVschema);

            // Append replaces any existing xmlns attribute, so the serialized schema declares
            // exactly this default namespace.
            XmlAttribute elementNS = transformedRTDVSchema.OwnerDocument.CreateAttribute("xmlns");
            elementNS.Value = "http://tempuri.org/RTDV.xsd";
            transformedRTDVSchema.Attributes.Append(elementNS);

            return transformedRTDVSchema;
             
        }

        private bool SyncEntity(string entityName)
        {
            bool sync = true;

            // Matching is case-sensitive, so "Account" falls to the default branch. The first
            // group always syncs. The helper must be assigned before calling this; GetChangeLog
            // does that just before.
            switch(entityName)
            {
                // Default entities to sync
                case "pricinglist": 
                case "account": 
                case "taxrate":
                case "countrycode":
                case "accounttype":
                case "paymenttermsbasis":
                case "customerdiscountgroup":
                case "valuediscountgroup":
                case "erpsettings":
                    sync = true;
                    break;

                // Product related
                case "productfamily":
                case "uomfamily":
                case "uom":
                case "products":
                case "pricing": 
                case "warehouse":
                case "stockitemunit":
                    sync = crmIntegrationSettingHelper.IsIntegrationAllProductsOrAllEntities;
                    break;
                default:
                    sync = crmIntegrationSettingHelper.IsIntegrationAllEntities;
                    break;
            }

            return sync;
        }


        public string GetHighestCustomisationVersion()
        {
            crmIntegrationSettingHelper = new CRMIntegrationSettingHelper();

            string highestCustomisationVersion = crmIntegrationSettingHelper.CRMMetaDataVersion;
            int[] highestInstalledIntegrationVersionNumber = ParseVersion(highestCustomisationVersion);
            int[] customisationVersionNumberFromFile = GetHigestCustomisationVersionFromFile("CalraVo.Services.Resources.CRM.XML.CRMCustomisations", 
                                                                                             "VersionedCustomisations.xml");
            if (CheckVersionIsNewer(highestInstalledIntegrationVersionNumber, customisationVersionNumberFromFile))
            {
                System.Array.Copy(customisationVersionNumberFromFile, highestInstalledIntegrationVersionNumber, customisationVersionNumberFromFile.Length);
            }

            customisationVersionNumberFromFile = GetHigestCustomisationVersionFromFile("CalraVo.Services.Resources.CRM.XML.ConsolidatedEntities",
                                                                                       "VersionedCustomisations.xml");
            if (CheckVersionIsNewer(highestInstalledIntegrationVersionNumber, customisationVersionNumberFromFile))
            {
                System.Array.Copy(customisationVersionNumberFromFile, highestInstalledIntegrationVersionNumber, customisationVersionNumberFromFile.Length);
            }

            highestCustomisationVersion = string.Format("{0}.{1}.{2}.{3}", highestInstalledIntegrationVersionNumber[0],
                                                                       highestInstalledIntegrationVersionNumber[1],
                                                                       highestInstalledIntegrationVersionNumber[2],
                                                                       highestInstalledIntegrationVersionNumber[3]);
            return highestCustomisationVersion;
        }

        private int[] GetHigestCustomisationVersionFromFile( string customisationPath, string customisationListFileName)
        {
            string customisationFileName = string.Empty;
            int[] returnVersion = new int[4];

            try
            {
                XmlDocument externalCustomisationFileXML = new XmlDocument();

                XmlDocument validCustomisations = FileHelper.ReadXmlFromResource("CalraVo.Services.Resources", string.Format("{0}.{1}", customisationPath, customisationListFileName));

                XmlNodeList customisationList = validCustomisations.SelectNodes("Customisations/Customisation");

                foreach (XmlNode customisationNode in customisationList)
                {
                    XmlAttribute versionAttribute = customisationNode.Attributes["version"];

                    if (versionAttribute != null)
                    {
                        int[] customisationVersion = new int[4];
                        customisationVersion = ParseVersion(versionAttribute.InnerText);

                        if (CheckVersionIsNewer(returnVersion, customisationVersion))
                        {
                            Array.Copy(customisationVersion, returnVersion, returnVersion.Length);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("Failed to Load customisation \"{0}\" from Resource", customisationFileName), ex);

                throw new Exception("Failed to Load customisations from Resource", ex);
            }

            return returnVersion;
        }

                


        /// <summary>
        /// The first operation to be called by FensaTec after the schema has been imported. 
        /// It is also called on each call to the web service to determine the authentication model required (if any).
        /// </summary>
        /// <param name="checkHeader">Authenticate Web Service</param>
        /// <returns>Authentication result</returns>
        public AuthenticationResult GetAuthenticationScheme(CheckHeader checkHeader)
        {
            Logger.GetLogger().Debug(string.Empty);

            try
            {
                AuthenticationResult result = new AuthenticationResult();
                // Credentials are expected on every call and passed as clear text.
                result.AuthenticationOnEveryCall = true;
                result.PasswordHandling = PasswordType.ClearText;
                Logger.GetLogger().Debug("Complete");

                return result;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);

                // The original exception survives only as message text, not as InnerException.
                throw new Exception("Error in FensaTecIntegration.GetAuthenticationScheme: " + ex.Message);
            }

        }

		/// <summary>
		/// Gets integration settings. 
		/// This method is called during the creation of the settings input function in the FensaTec Admin -> Setup -> Products & Services -> ERP Intergration module. 
        /// The XML returned should be the data provided while the Web Services was being registered. 
        /// There is limited validation carried out on these values.
		/// </summary>
		/// <param name="checkHeader">Authenticate Web Service</param>
		/// <returns>Settings</returns>
		public Configuration GetConfiguration(CheckHeader checkHeader)
		{
            Logger.Debug("GetConfiguration called");

            try
            {
                // The same cached Configuration object is updated and returned on every call to
                // this instance.
                configuration.ProductName = PRODUCT_NAME;
                
                configuration.SchemaVersion = ConfigurationService.GetString(
                                                            "SchemaVersionNumber");

                crmIntegrationSettingHelper = new CRMIntegrationSettingHelper();

                // This reports whatever version GetCustomisations last persisted.
                configuration.ContractVersion = crmIntegrationSettingHelper.CRMMetaDataVersion;

                
                 configuration.SyncSchema = GetSyncSchema();
                 configuration.RTDSchema = GetRealTimeDataViewSchema();

            }
            catch (Exception ex)
            {
                 Logger.Error("GetConfiguration failed: " + ex.Message, ex.InnerException);
                 throw new Exception("GetConfiguration failed", ex);
            }

            Logger.Debug("GetConfiguration completed successfully");

			return configuration;
		}


		/// <summary>
        /// Gets customisations.
        /// Queries the Web Service and returns versions for this integration.
        /// </summary>
        /// <param name="checkHeader">Authenticate Web Service</param>
        /// <returns>ERPCustoisations</returns>
        public ERPCustomisations GetCustomisations(CheckHeader checkHeader)
        {

            Logger.Debug("GetCustomisations called");

            Customisation oCustomisation = new Customisation();
            crmIntegrationSettingHelper = new CRMIntegrationSettingHelper();

             // A non-empty config value takes priority over the stored CRM metadata version as the
             // baseline for choosing which versioned sections to merge.
             string customisationVersion = ConfigurationService.GetValueFromConfig("CustomisationVersionNumber");

             if (string.IsNullOrEmpty(customisationVersion))
             {
                 customisationVersion = crmIntegrationSettingHelper.CRMMetaDataVersion;
             }

            try 
            {   
                oCustomisation = GetCustomisations(customisationVersion);
                // The cached ERPCustomisations object is refilled and returned on every call.
                Customisations.CustomisationData = oCustomisation.CustomisationNode;
                Customisations.Version = oCustomisation.CustomisationVersion;
            }
            catch (Exception ex)
            {
                Logger.Error("GetCustomisations failed: " + ex.Message, ex);
                throw new Exception("GetCustomisations failed", ex);
            }

            // The computed version is persisted only after the load succeeded; a failure throws
            // before this point. On the next call this stored value becomes the baseline, so
            // sections at or below it are no longer merged unless CustomisationVersionNumber is
            // set in config.
            crmIntegrationSettingHelper.CRMMetaDataVersion = Customisations.Version;

            crmIntegrationSettingHelper.Update();

            Logger.Debug("GetCustomisations completed successfully");

            return Customisations;

        }

        /// <summary>
        /// Gets the changed records for this entity. The set of data being changed is limited to IDs plus a single 
        /// element that is shown in the CRM synchronisation page, though other fields can be supplied.
        /// </summary>
        /// <param name="entityName">Entity of the CRM integration settings data</param>
        /// <param name="token">CRM integration settings data</param>
        /// <param name="lastIdentity">Last Identity</param>
        /// <returns>ChangeLog</returns>
        /// <exception cref="System.ArgumentNullException">
        /// The entityName parameter is null.
        /// </exception>
        public ChangeLog GetChangeLog(string entityName, string token, string lastIdentity)
        {
            // An empty name is rejected the same way as null.
            if (String.IsNullOrEmpty(entityName))
            {
                throw new ArgumentNullException("entityName");
            }

            Entity entity = null;

            // Recreated on each call because SyncEntity reads the integration settings through
            // this field.
            crmIntegrationSettingHelper = new CRMIntegrationSettingHelper();
            
            if (SyncEntity(entityName))
            {
                // Entity is configured to sync, create a BL/Entity object
                entity = (new EntityFactory()).Create(entityName);
            }

            // An entity that is not configured to sync, or that the factory does not create,
            // yields an empty ChangeLog rather than an error.
            if (entity == null)
            {
                return new ChangeLog();
            }

            lastIdentity = String.IsNullOrEmpty(lastIdentity) ? FIRSTIDENTIY : lastIdentity;
            token = String.IsNullOrEmpty(token) ? FIRSTTOKEN : token;
            
            // Use the Entity object to get the changes for a given entity from Sage 200 ERP
            ERPDataList changes = entity.GetChanges(token);

            // The page size comes from MaxRecords, which is 0 when the config value could not be
            // read.
            changes.Paginate(MaxRecords);
            
            // Use this entity's converter
            CRMConverter entityConverter = CRMConverterFactory.Create(entityName);

            return entityConverter.ConvertChangeLog(changes);
        }

        /// <summary>
        /// Executes entity transactions.
        /// </summary>
        /// <param name="entityName">The entity name we are to update with the transactions from CRM.</param>
        /// <param name="transactionData">The data that describes the transactions.</param>
        /// <param name="checkHeader">The check header.</param>
        /// <returns>The results of the transaction.</returns>
        public TransactionResult[] ExecuteTransactions(string entityName, Transaction[] transactionData, CheckHeader checkHeader)
        {
            if (entityName == null)
            {
                throw new ArgumentNullException("entityName");
            }

            if (checkHeader == null)
            {
                throw new ArgumentNullException("checkHeader");
            }

            Logger.Debug("FensaTecIntegration.ExecuteTransactions(" + entityName + ", " + transactionData + ", " + checkHeader + ")");

            // Get the entity name corresponding to the supplied entity name
            CRMConverter entityConverter = CRMConverterFactory.Create(entityName);

            // Every failed step returns null instead of throwing, so callers must handle a null
            // result. The converter is checked before the business entity is created.
            if (entityConverter == null)
            {
                return null;
            }

            // Convert the entity name to the corresponding business layer class
            Entity entityClass = (new EntityFactory()).Create(entityName);

            if (entityClass == null)
            {
                return null;
            }

            // Convert the given array of Transactions to a TransactionList
            TransactionList transactions = entityConverter.ConvertTransactionsRequest(transactionData);
            
            if (transactions == null)
            {
                return null;
            }

            // Execute the transactions (which updates the Sage 200 ERP database) and collect the results
            ERPTransactionResult[] results = entityClass.ExecuteTransactions(transactions);

            if (results == null)
            {
                return null;
            }

            // Convert the results to array of TransactionResults
            TransactionResult[] response = entityConverter.ConvertTransactionsResponse(results);

            Logger.Debug("FensaTecIntegration.ExecuteTransactions complete.");

            return response;
        }

        /// <summary>
        /// Views the real time data.
        /// </summary>
        /// <param name="entityName">Name of the entity to query.</param>
        /// <param name="selectFields">The select fields.</param>
        /// <param name="searchFields">The search fields.</param>
        /// <param name="orderByFields">The order by fields.</param>
        /// <param name="rowsPerPage">The rows per page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="checkHeader">The check header.</param>
        /// <returns>The requested data.</returns>
        public ViewRealTimeDataResult ViewRealTimeData(string entityName, string[] selectFields, SearchField[] searchFields, OrderFields[] orderByFields, int rowsPerPage, int pageNumber, CheckHeader checkHeader)
        {
            string methodName = "FensaTecIntegration.ViewRealTimeData";
            Logger.Debug(string.Format("{0}({1}, {2}, {3}, {4}, {5}, {6}, {7})",
                                                methodName, entityName, selectFields, searchFields, orderByFields, rowsPerPage, pageNumber, checkHeader));

            try
            {
                DataView dataView = new DataView();
                
                SchemaConverter converter = new SchemaConverter();
                //Retrieve view prefix information
                DataViewPrefix viewPrefixInfo = dataView.GetViewPrefixInformation(entityName);
                //Convert the orderBy fields and add the prefixes at the start
                List<OrderBy> orderByFieldList = converter.ConvertOrderFields(orderByFields, viewPrefixInfo);

                // Convert the search fields and add the view prefixes before the filter
                List<FilterBy> searchFieldList = converter.ConvertSearchFields(searchFields, viewPrefixInfo, entityName, dataView);

                //Call the datalayer and retrieve the data
                ERPDataList erpDataResults = dataView.GetDataViewResults(entityName, orderByFieldList, searchFieldList);

                // rowsPerPage and pageNumber are applied only here, after the full result set has
                // been fetched.
                ViewRealTimeDataResult results = converter.ConvertDataResults(entityName, erpDataResults, rowsPerPage, pageNumber, viewPrefixInfo);

                Logger.Debug(string.Format("{0} complete.", methodName));

                return results;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("Exception in {0}: {1}", methodName, ex.Message);
                Logger.Error(errMsg);
                throw new Exception(errMsg, ex);
            }
        }

        /// <summary>
        /// Checks the correct price and discount information of a line in an order.
        /// </summary>
        /// <param name="pricing">The pricing.</param>
        /// <param name="checkHeader">The check header.</param>
        /// <returns>The pricing details of the specified product and quantity for the customer.</returns>
        public Pricing CheckPrice(Pricing pricing, CheckHeader checkHeader)
        {
            string methodName = "FensaTecIntegration.CheckPrice";

            Logger.Debug(string.Format("{0}({1}, {2})",
                                methodName, pricing, checkHeader));

            try
            {
                PricingConverter converter = new PricingConverter();

                ERPData erpData = converter.ConvertCheckPriceRequest(pricing);

                PriceServiceEntity priceEntity = new PriceServiceEntity();
                
                ERPData returnedData = priceEntity.CheckPrice(erpData);
                
                Pricing response = converter.ConvertCheckPriceResponse(pricing, returnedData);

                Logger.Debug(string.Format("{0} complete.", methodName));

                return response;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("Exception in {0}: {1}", methodName, ex.Message);
                Logger.Error(errMsg);
                throw new Exception(errMsg, ex);
            }
        }

        /// <summary>
        /// Gets the correct pricing information for an order.
        /// </summary>
        /// <param name="orderDetails">The order details.</param>
        /// <param name="checkHeader">The check header.</param>
        /// <returns>Priicng details.</returns>
        public PricingDetail GetPricingDetails(OrderDetailInformation orderDetails, CheckHeader checkHeader)
        {
            string methodName = "FensaTecIntegration.GetPricingDetails";

            PricingDetail response = null;

            Logger.Debug(string.Format("{0}({1}, {2})",
                                methodName, orderDetails, checkHeader));

            try
            {
                PriceServiceEntity priceEntity = new PriceServiceEntity();

                response = priceEntity.GetPricingDetails(orderDetails);

                Logger.Debug(string.Format("{0} complete.", methodName));

                // If the price entity returns null, this line throws, and the failure is reported
                // through the catch below.
                response.Result = true;

                return response;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("Exception in {0}: {1}", methodName, ex.Message);
                Logger.Error(errMsg);
                
                // Unlike the other operations, this one never throws; failures come back with
                // Result false and the message in ErrorMessage.
                response = new PricingDetail();
                response.ErrorMessage = errMsg;
                response.Result = false;

                return response;
            }
        }

        /// <summary>
        /// Gets the customer information, including delivery address, preferred price band, trading terms etc.
        /// Called from Admin.
        /// </summary>
        /// <param name="customerReference">The customer reference.</param>
        /// <returns>Customer Information</returns>
        public CustomerInfo GetCustomerInfo(string customerReference)
        {
            // An empty reference is rejected the same way as null.
            if (String.IsNullOrEmpty(customerReference))
            {
                throw new ArgumentNullException("customerReference");
            }

            CustomerInfo customerInfo = null;

            Entity entity = (new EntityFactory()).Create("Customer");

            // An entity that cannot be created gives an empty CustomerInfo rather than an error.
            if (entity == null)
            {
                return new CustomerInfo();
            }

            ERPData erpData = entity.GetInformation(customerReference);

            CustomerConverter converter = new CustomerConverter();
            customerInfo = converter.ConvertCustomerInfo(erpData);

            return customerInfo;
        }

        /// <summary>
        /// Gets the price service information.  Called as a result of the Price Service stored procedure.
        /// </summary>
        /// <param name="priceInformation">The price information.</param>
        /// <returns>Price Information</returns>
        public PriceServiceResponse GetPriceServiceInformation(PriceServiceInformation priceInformation)
        {
            if (String.IsNullOrEmpty(priceInformation.CustomerAccountNumber))
            {
                throw new ArgumentNullException("CustomerAccountNumber");
            }

            if (String.IsNullOrEmpty(priceInformation.StockItemCode))
            {
                throw new ArgumentNullException("StockItemCode");
            }

            // Zero is rejected here, whereas GetOrderLineValues accepts a zero quantity.
            if (priceInformation.Quantity <= 0)
            {
                throw new ArgumentException("Quantity Must Be Greater Than Zero");
            }

            // An entity of another type makes this cast throw. A null result gives an empty
            // response.
            PriceServiceEntity priceEntity = (PriceServiceEntity)(new EntityFactory()).Create("priceserviceentity");

            if (priceEntity == null)
            {
                return new PriceServiceResponse();
            }

            // setup our requests
            ERPData returnData = new ERPData(String.Empty, ERPChangeTypeEnum.undefined);
            ERPData requestData = new ERPData(String.Empty, ERPChangeTypeEnum.undefined);
            requestData.DataList.Add("CustomerAccountNumber", priceInformation.CustomerAccountNumber);
            requestData.DataList.Add("StockItemCode", priceInformation.StockItemCode);
            // do not send in back, just to complete the data package
            returnData.DataList.Add("Quantity", priceInformation.Quantity);

            // do the work in the BL object
            priceEntity.GetInformation(requestData, returnData);

            // convert response for the return call
            PriceServiceConverter converter = new PriceServiceConverter();

            PriceServiceResponse priceServiceResponse = converter.ConvertPriceServiceInfo(returnData);

            return priceServiceResponse;
        }

        /// <summary>
        /// Evaluates the order header.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <returns>The amended header from making the evaluation.</returns>
        public OrderHeader EvaluateOrderHeader(OrderHeader header)
        {
            Logger.Debug(string.Format("FensaTecIntegration.EvaulateOrderHeader({0})", header));

             // need the header
            if (header == null)
            {
                throw new ArgumentNullException("header");
            }

            try
            {
                // call other helper method
                OrderHeaderConverter converter = new OrderHeaderConverter();
                ERPData headerData = converter.ConvertHeaderRequest(header);

                // convert to an order header
                OrderHeaderUtilities utility = new OrderHeaderUtilities();

                // calcualte and populate the header data
                utility.EvaulateOrderHeader(headerData);
                
                // transform the results back to Order Header
                OrderHeader tranResults = converter.ConvertHeaderResponse(headerData);

                Logger.Debug(string.Format("FensaTecIntegration.EvaluateOrderHeader complete."));

                return tranResults;
            }
            catch (Exception ex)
            {
                string errMsg = string.Format("Error in FensaTecIntegration.EvaluateOrderHeader: {0}", ex.Message);
                
                Logger.Error(errMsg, ex);

                throw new Exception(errMsg, ex);
            }
        }

        /// <summary>
        /// Gets the order line values.
        /// </summary>
        /// <param name="orderLineValues">The order line values.</param>
        /// <returns></returns>
        public OrderLineValuesResponse GetOrderLineValues(OrderLineValues orderLineValues)
        {
            // perform some validation first
			if (orderLineValues.Quantity < 0)
			{
				throw new ArgumentException("Quantity must Be Greater Than or Equal to Zero");
			}
			if (orderLineValues.UnitPrice < 0)
			{
				throw new ArgumentException("Unit Price must Be Greater Than or Equal to Zero");
			}
			if (orderLineValues.TaxCode < 0)
			{
				throw new ArgumentException("Tax Code must Be Greater Than or Equal to Zero");
			}
			if (orderLineValues.UnitDiscount < 0)
			{
				throw new ArgumentException("Unit Discount must Be Greater Than or Equal to Zero");
			}
			if (orderLineValues.TradingMultipleOfStock < 0)
			{
				throw new ArgumentException("Trading Multiple of Stock Unit must Be Greater Than or Equal to Zero");
			}
			if (orderLineValues.PricingMultipleOfStock < 0)
			{
				throw new ArgumentException("Pricing Multiple of Stock Unit must Be Greater Than or Equal to Zero");
			}

			ERPData erpData = new ERPData(String.Empty, ERPChangeTypeEnum.undefined);

			erpData.DataList.Add("linequantity", orderLineValues.Quantity);
			erpData.DataList.Add("unitprice", orderLineValues.UnitPrice);
			erpData.DataList.Add("taxcode", orderLineValues.TaxCode);
			erpData.DataList.Add("unitdiscount", orderLineValues.UnitDiscount);
			erpData.DataList.Add("unitdiscountispercent", orderLineValues.UnitDiscountIsPercent);
			erpData.DataList.Add("tradingmultipleofstockunit", orderLineValues.TradingMultipleOfStock);
			erpData.DataList.Add("pricingmultipleofstockunit", orderLineValues.PricingMultipleOfStock);

            // The calculation works in place on erpData, and the converter reads its results from
            // the same object.
            OrderLineValuesUtilities.CalculateValues(erpData);
			
			OrderLineValuesConverter converter = new OrderLineValuesConverter();
            
            OrderLineValuesResponse response = converter.ConvertOrderLineInfo(erpData);

            return response;

        }
	}


/// <summary>
/// Summary description for EntityResponseEntry.
/// </summary>
public class EntityResponseEntry
{
    private string _entity;
    private int _RecordCount;

    /// <summary>
    /// 
    /// </summary>
    public EntityResponseEntry()
    {
    }
    /// <summary>
    /// Gets or sets the entity.
    /// </summary>
    /// <value>The entity.</value>
    public string Entity
    {
        get
        {
            return (_entity);
        }
        set
        {
            _entity = value;
        }
    }

    /// <summary>
    /// Gets or sets the record count.
    /// </summary>
    /// <value>The record count.</value>
    public int RecordCount
    {
        get
        {
            return (_RecordCount);
        }
        set
        {
            _RecordCount = value;
        }
    }

}
