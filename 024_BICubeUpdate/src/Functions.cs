/*
 * Pushes names and settings from the accounting data into a BI analysis cube database, then
 * updates the database structure. UpdateCubeStructures drives the full run. It reconnects once,
 * then updates analysis codes for eight dimensions, product search categories, project
 * additional-information attribute names and configurable terms, and finally refreshes the
 * structure. Each step opens its own BIDatabase for the same server and cube database name. Every
 * step except the reconnect and the refresh attaches the cube session taken from the data object.
 */
using System;
using System.Collections.Generic;

namespace BICubeUpdate
{
    // This class encapsulates logic to update the BI cube.
    public static class Functions
    {
        /// <summary>
        /// The order of steps matters. RefreshCubeStructures runs last, after every update step has
        /// written its changes. A failure in the first two update steps ends the run before that
        /// refresh.
        /// </summary>
        public static void UpdateCubeStructures(LorriNo.CyraliaData Cyraliadata, string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            // reset bicube session variable in case a bicube instance used to be instantiated
            BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
            // This instance is reconnected without a cube session being assigned and is not used
            // again afterwards.
            anaCubeDB.Reconnect();

            // Exceptions from this step and the search-category step are not caught in this class.
            // A failure in either skips every later step, including the refresh.
            UpdateAllAnalysisCodes(Cyraliadata, ServerName, companyNumber, oBISettings);

            UpdateSearchCategories(Cyraliadata, ServerName, companyNumber, oBISettings);

            // This step and the configurable-term mapping catch and trace their own errors, so the
            // refresh still runs when they fail.
            UpdateProjectAdditionalInformation(Cyraliadata, ServerName, oBISettings);

            //Rebranding
            MapConfigurableTerms(Cyraliadata, ServerName, companyNumber, oBISettings);

            RefreshCubeStructures(ServerName, companyNumber, oBISettings);
        }

        /// <summary>
        /// Connects without assigning a cube session, unlike the update steps, and then asks the
        /// database to apply its structure update. There is no error handling here, so any failure
        /// reaches the caller.
        /// </summary>
        private static void RefreshCubeStructures(string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
            anaCubeDB.Connect();
            anaCubeDB.UpdateAnalysisDatabaseStructure();
        }

        private static void UpdateSearchCategories(LorriNo.CyraliaData Cyraliadata, string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            // The ArrayList from the settings is passed on as it is. Search categories are only
            // applied to the Product dimension, backed by the dbo_DWHProduct table.
            System.Collections.ArrayList searchCats = oBISettings.SearchCategories;
            BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
            // The as-cast yields null rather than throwing when the session object is not a
            // BICubeSession, so the database then holds a null session.
            anaCubeDB.BICubeSession = Cyraliadata.CubeSession as Sage.BI.RenamingService.BICubeSession;
            anaCubeDB.Connect();
            anaCubeDB.SetSearchCategories("Product", "dbo_DWHProduct", searchCats);
        }

        /// <summary>
        /// Each call pairs a cube dimension name with its data warehouse table, fetches that
        /// dimension's codes separately and opens its own connection, so one run makes eight
        /// connections. The first call that throws stops the ones after it.
        /// </summary>
        private static void UpdateAllAnalysisCodes(LorriNo.CyraliaData Cyraliadata, string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            UpdateAnalysisCodes(Cyraliadata, "Customer", "DWHCustomer", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "Supplier", "DWHSupplier", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "SOP Invoice Analysis", "dbo_DWHSOPProfitabilityFact", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "Sales Order Book Analysis", "dbo_DWHSOPOrderBookFact", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "Sales Despatches Analysis", "dbo_DWHSOPDespatchesFact", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "POP Invoice Analysis", "dbo_DWHPOPInvoiceCreditFact", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "Purchases Supply Analysis", "dbo_DWHPOPSupplyFact", ServerName, companyNumber, oBISettings);
            UpdateAnalysisCodes(Cyraliadata, "Movement Analysis", "dbo_DWHStockMovementFact", ServerName, companyNumber, oBISettings);
        }

        /// <summary>
        /// Public, so a single dimension can be updated on its own. DimensionName is used both to
        /// look up the codes in the data object and to address the dimension in the cube.
        /// </summary>
        public static void UpdateAnalysisCodes(LorriNo.CyraliaData Cyraliadata, string DimensionName, string DataWarehouseTableName, string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            System.Collections.ArrayList newAnalysisCodeNames = null;

            // retreive the analysis codes from Sage 200 
            newAnalysisCodeNames = Cyraliadata.GetAnalysisCodes(DimensionName);
            // The fetched list is handed to SetAnalysisCodes unchanged, together with the table
            // name given by the caller.
            BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
            anaCubeDB.BICubeSession = Cyraliadata.CubeSession as Sage.BI.RenamingService.BICubeSession;
            anaCubeDB.Connect();
            anaCubeDB.SetAnalysisCodes(DimensionName, DataWarehouseTableName, newAnalysisCodeNames);
        }

        /// <summary>
        /// Copies the current names and type names of project additional-information fields onto
        /// the entries held in the settings, then renames the matching attributes in three project
        /// dimensions.
        /// </summary>
        private static void UpdateProjectAdditionalInformation(LorriNo.CyraliaData Cyraliadata, string ServerName, LorriNo.BISettings oBISettings)
        {
            if (Cyraliadata.PAAdditionalInfos != null)
            {
                // When the data object supplies null, the settings keep whatever reference they
                // already held.
                oBISettings.AdditionalInfosRef = Cyraliadata.PAAdditionalInfos;
            }
            
            // This read sits outside the try block, so an exception from building the list
            // propagates to UpdateCubeStructures.
            List<LorriNo.ProjectAdditionalInformation> biBelongingsInCube = oBISettings.GetProjectAdditionalInfoList();

            try
            {
                // An empty list skips the connection and all renaming. A null list would throw at
                // Count inside the try block and only be traced.
                if (biBelongingsInCube.Count > 0)
                {
                    // When the accounting system supplied no list, the cube entries keep their
                    // values and are still renamed below.
                    if (Cyraliadata.PAAdditionalInfos != null)
                    foreach (LorriNo.ProjectAdditionalInformation newBelonging in Cyraliadata.PAAdditionalInfos)
                    {
                        // Entries are matched by PCAnalysisFieldID. For example, cube entries with
                        // IDs 1 and 2 and supplied entries with IDs 2 and 3 update only entry 2.
                        // Entry 1 keeps its values and ID 3 is not added. If two supplied entries
                        // share an ID, the later one wins.
                        foreach (LorriNo.ProjectAdditionalInformation oldBelonging in biBelongingsInCube)
                        {
                            if (oldBelonging.PCAnalysisFieldID == newBelonging.PCAnalysisFieldID)
                            {
                                oldBelonging.PCAnalysisFieldName = newBelonging.PCAnalysisFieldName;
                                oldBelonging.PCAnalysisFieldTypeName = newBelonging.PCAnalysisFieldTypeName;
                            }
                        }
                    }

                    BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
                    anaCubeDB.BICubeSession = Cyraliadata.CubeSession as Sage.BI.RenamingService.BICubeSession;
                    anaCubeDB.Connect();
                    // The same updated list is applied to the Project, Project Group and Project
                    // Cost Item dimensions, in that order.
                    anaCubeDB.ProjectAdditionalInfoDimensionAttributeRename("Project", biBelongingsInCube);
                    anaCubeDB.ProjectAdditionalInfoDimensionAttributeRename("Project Group", biBelongingsInCube);
                    anaCubeDB.ProjectAdditionalInfoDimensionAttributeRename("Project Cost Item", biBelongingsInCube);
                }
            } 
            catch (Exception exp)
            {
                // Only the message is traced. Renames already applied to earlier dimensions stay
                // in place.
                System.Diagnostics.Trace.WriteLine("Unable to rename dimension attributes for additional information. " + exp.Message);
            }
        }

        /// <summary>
        /// Hands the whole data object to the SetConfigurableTerm overload that does the mapping
        /// itself. Errors are traced and the run continues to the refresh.
        /// </summary>
        private static void MapConfigurableTerms(LorriNo.CyraliaData Cyraliadata, string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            try
            {
                BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
                anaCubeDB.BICubeSession = Cyraliadata.CubeSession as Sage.BI.RenamingService.BICubeSession;
                anaCubeDB.Connect();
                anaCubeDB.SetConfigurableTerm(Cyraliadata);
            }
            catch (Exception exp)
            {
                System.Diagnostics.Trace.WriteLine("Error mapping Configurable Terms. " + exp.Message);
            }
        }

        /// <summary>
        /// Spells out, call by call, which configurable term relabels which attribute in which
        /// dimension and cube, for debugging.
        /// </summary>
        [Obsolete("This method only be used for debugging purpose")]
        private static void UpdateConfigurableTerms(LorriNo.CyraliaData Cyraliadata, string ServerName, string companyNumber, LorriNo.BISettings oBISettings)
        {
            // Terms are read by fixed integer keys: 0 to 5 from the project dictionary, 0 and 4
            // from the timesheet dictionary. A missing key throws KeyNotFoundException, which the
            // catch below traces. That stops the remaining mappings, while those already sent stay
            // applied.
            Dictionary<int, LorriNo.IConfigurableTerm> pcCts = Cyraliadata.PCConfigurableTerms;
            Dictionary<int, LorriNo.IConfigurableTerm> tsCts = Cyraliadata.TSConfigurableTerms;

            try
            {
                BIDatabase anaCubeDB = new BIDatabase(ServerName, oBISettings.CubeDatabaseName);
                anaCubeDB.BICubeSession = Cyraliadata.CubeSession as Sage.BI.RenamingService.BICubeSession;
                anaCubeDB.Connect();

                Dictionary<string, LorriNo.IConfigurableTerm> attributes;
                string cubeName = string.Empty;
                string dimensionName = string.Empty;

                // A null project dictionary skips this whole block. The timesheet dictionary is
                // checked separately below.
                if (pcCts != null)
                {
                    dimensionName = "Project";

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    // One term object can back several attributes. Here key 3 labels both the type
                    // code and the type attribute.
                    attributes.Add("Project Type - Code", pcCts[3]);
                    attributes.Add("Project Type", pcCts[3]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Project Type", attributes);

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Project Code", pcCts[0]);
                    attributes.Add("Project Title", pcCts[0]);
                    attributes.Add("Project Status", pcCts[0]);
                    attributes.Add("Project Percent Complete", pcCts[0]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Project", attributes);

                    dimensionName = "Project Group";

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Project Group Type - Code", pcCts[4]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Project Group Type", attributes);

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Group Type", pcCts[4]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Group Type", attributes);

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Group Code", pcCts[1]);
                    attributes.Add("Group Title", pcCts[1]);
                    attributes.Add("Group Status", pcCts[1]);
                    attributes.Add("Group Percent Complete", pcCts[1]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Group", attributes);

                    dimensionName = "Project Cost Item";

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Cost Item Type - Code", pcCts[5]);
                    attributes.Add("Cost Item Type", pcCts[5]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Cost Item Type", attributes);

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Cost Item Code", pcCts[2]);
                    attributes.Add("Cost Item Title", pcCts[2]);
                    attributes.Add("Cost Item Status", pcCts[2]);
                    attributes.Add("Cost Item Percent Complete", pcCts[2]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Cost Item", attributes);

                    // This single-entry dictionary is reused unchanged for the Project dimension
                    // in nine cubes. Each call uses the four-argument overload, which adds the
                    // cube name.
                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Project", pcCts[0]);
                    cubeName = "Project Profitability";
                    dimensionName = "Project";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Project Resource Utilisation";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Project Budget v Actual";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Sales";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Purchases";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Purchases Supply";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Sales Order Book";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Sales Despatches";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Stock Movement";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Project Cost Item", pcCts[2]);
                    cubeName = "Project Profitability";
                    dimensionName = "Project Cost Item";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Project Resource Utilisation";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Project Budget v Actual";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Sales";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Purchases";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Purchases Supply";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Sales Order Book";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Sales Despatches";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    cubeName = "Stock Movement";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Cost Item", attributes);

                    // Unlike Project and Project Cost Item, the Project Group mapping is sent to
                    // only the three project cubes.
                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Project Group", pcCts[1]);
                    cubeName = "Project Profitability";
                    dimensionName = "Project Group";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Group", attributes);

                    cubeName = "Project Resource Utilisation";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Group", attributes);

                    cubeName = "Project Budget v Actual";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project Group", attributes);

                    // The attribute key here is "Project Structure", while the name argument
                    // passed with the Project Structure dimension is "Project".
                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Project Structure", pcCts[0]);
                    cubeName = "Project Profitability";
                    dimensionName = "Project Structure";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Project Resource Utilisation";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);

                    cubeName = "Project Budget v Actual";
                    anaCubeDB.SetConfigurableTerm(cubeName, dimensionName, "Project", attributes);
                }

                // Runs whether or not the project block ran, using keys 0 and 4 of the timesheet
                // terms.
                if (tsCts != null)
                {
                    dimensionName = "Resources";

                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Resource Hierarchy", tsCts[0]);
                    anaCubeDB.SetConfigurableTerm(dimensionName, "Resource Hierarchy", attributes);

                    cubeName = "Project Resource Utilisation";
                    attributes = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    attributes.Add("Timesheet Status", tsCts[4]);
                    // Only the Project Resource Utilisation cube receives the Timesheet Status
                    // mapping.
                    anaCubeDB.SetConfigurableTerm(cubeName, "Timesheet Status", "Timesheet", attributes);
                }
            }
            catch (Exception exp)
            {
                // Only the message is traced, and the method returns normally after a partial
                // mapping.
                System.Diagnostics.Trace.WriteLine("Unable to map Configurable Terms. " + exp.Message);
            }
        }

    }
}
