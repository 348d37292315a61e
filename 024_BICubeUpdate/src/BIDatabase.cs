using System;
using System.Collections;
using System.Collections.Generic;
#if TRACE
using System.Diagnostics;
#endif
using System.Text.RegularExpressions;

using Microsoft.AnalysisServices;
using Sage.BI.RenamingService;
using Sage.BI.Server;

using BI = Sage.BI.RenamingService;
using LorriNo;


namespace BICubeUpdate
{
    /// <summary>
    /// Represents the BI Analysis Services database
    /// </summary>
    public class BIDatabase   
    {
        #region Instance variables - BIDatabase
        public string sServerName;
        public string sDatabaseName;
        private Database SageBIDatabase;
        private const int MAX_SEARCH_CATEGORIES = 10;

        /// <summary>
        /// Represents the BI Cube session.
        /// </summary>
        private BICubeSession _BICubeSession;
        #endregion
        
        #region Properties - BIDatabase
        /// <summary>
        /// Gets or sets the BICubeSession.
        /// </summary>
        /// <value>The BI cube session.</value>
        public BICubeSession BICubeSession
        {
            get { return _BICubeSession; }
            set { _BICubeSession = value; }
        }
        #endregion
        
        #region Contructors & Init - BIDatabase    
        public BIDatabase()
        {            
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="ServerConnection">The server connection to connect to. Use string format
        /// (servername:portnumber) Eg. (127.0.0.1:2384)</param>
        /// <param name="DatabaseName">The name of the database to open.</param>
        public BIDatabase(string ServerConnection, string DatabaseName)
        {
            sServerName = ServerConnection;
            sDatabaseName = DatabaseName;            
        }

        public void Connect()
        {
            SageBIDatabase = AnalysisServices.GetDatabaseInstance(sServerName, sDatabaseName);
        }

        public void Disconnect()
        {
            SageBIDatabase = null;
            AnalysisServices.Disconnect(true);
        }

        public void Reconnect()
        {
            Disconnect();
            Connect();
        }

        #endregion

        #region Dimension Updates - BIDatabase
        public bool SetAnalysisCodes(string sDimension, string TableName, ArrayList oAnalysisCodes)
        {
            Dimension oDimension;
            Hierarchy oHierarchy;
            Microsoft.AnalysisServices.Level oLevelCurrentAnCode;
            Microsoft.AnalysisServices.Level oLevelAnCode;
            BIDimension bidim = null;
            bool DimensionChanged = false;
            Int32 i;
            string sName;
            BIDimensionHierarchy bidimhier;

            if (SageBIDatabase == null)
            {
                return DimensionChanged;
            }

            oDimension = SageBIDatabase.Dimensions.FindByName(sDimension);

            if (oDimension == null)
            {
                return DimensionChanged;
            }

            if (this.BICubeSession != null)
            {
                bidim = this.BICubeSession.Dimensions.Find((BIDimension bid) => { return bid.Name.ToLower() == sDimension.ToLower(); });
            }

            if (bidim != null)
            {
                //Mark all as deleted
                foreach (BIDimensionHierarchy bidh in bidim.Hierarchys)
                {
                    bidh.Deleted = true;
                }
            }

            while (oDimension.Hierarchies.Count > 0)
            {
                oDimension.Hierarchies.RemoveAt(0);
            }

            for (i = 0; i < oAnalysisCodes.Count; i++)
            {
                if ((i < oAnalysisCodes.Count) && (oAnalysisCodes[i].ToString() != ""))
                {
                    oHierarchy = new Hierarchy(NonWordCharacterPattern.Replace(oAnalysisCodes[i].ToString(), "_"), "Analysis Code " + (i + 1).ToString());

                    oLevelCurrentAnCode = new Microsoft.AnalysisServices.Level("Current Analysis Code" + (i + 1).ToString(), "Current Analysis Code" + (i + 1).ToString());
                    oLevelCurrentAnCode.SourceAttributeID = "Current Analysis Code" + (i + 1).ToString();
                    oLevelAnCode = new Microsoft.AnalysisServices.Level("Analysis Code" + (i + 1).ToString(), "Analysis Code" + (i + 1).ToString());
                    oLevelAnCode.SourceAttributeID = "Analysis Code" + (i + 1).ToString();

                    oHierarchy.Levels.Add(oLevelCurrentAnCode);
                    oHierarchy.Levels.Add(oLevelAnCode);

                    oDimension.Hierarchies.Add(oHierarchy);
                    DimensionChanged = true;

                    if (bidim != null)
                    {
                        sName = oAnalysisCodes[i] as string;

                        if (!string.IsNullOrEmpty(sName))
                        {
                            bidimhier = bidim.Hierarchys[i];

                            if (bidimhier.RenameTo(sName, NonWordCharacterPattern, "_", BI.SSASRenameType.AnalysisCode) ||
                                bidimhier.ResolvedTargetName == NonWordCharacterPattern.Replace(sName, "_"))
                            {
                                bidimhier.Deleted = false;
                            }
                        }
                    }
                }
            }

            return DimensionChanged;
        }
        #endregion

        #region Cube Updates - BIDatabase
        public void UpdateCube(string CubeName)
        {
            Microsoft.AnalysisServices.Cube SSASCube;

            if (SageBIDatabase != null)
            {
                SSASCube = SageBIDatabase.Cubes.FindByName(CubeName);

                if (SSASCube != null)
                {
                    SSASCube.Update();
                    SSASCube.Process();
                }
            }
        }

        public bool SetSearchCategories(string sDimension, string TableName, ArrayList oSearchCategories)
        {
            Microsoft.AnalysisServices.Dimension oDimension;
            Microsoft.AnalysisServices.DimensionAttribute oAttribute;
            bool DimensionChanged = false;
            BIDimension bidim = null;
            List<Sage.BI.RenamingService.BIDimensionAttribute> biAttribs;
            int i;
            bool needToAdd;
            string attributeName;
            Sage.BI.RenamingService.BIDimensionAttribute biAttrib;

            if (SageBIDatabase == null)
            {
                return DimensionChanged;
            }

            oDimension = SageBIDatabase.Dimensions.FindByName(sDimension);

            if (oDimension == null)
            {
                return DimensionChanged;
            }

            if (this.BICubeSession != null)
            {
                bidim = this.BICubeSession.Dimensions.Find((BIDimension bid) => { return bid.Name.ToLower() == sDimension.ToLower(); });
            }
            
            if (SearchCategoriesChanged(oDimension, oSearchCategories))
            {
                biAttribs = null;

                if (bidim != null)
                {
                    biAttribs = bidim.Attributes
                        .FindAll((BIDimensionAttribute bda) => { return bda.Name.Contains("Search Category Value"); });

                    foreach(BIDimensionAttribute biStaleAttrib in biAttribs)
                    {
                        biStaleAttrib.Deleted = true;
                    }
                }

                for (i = 0; i < MAX_SEARCH_CATEGORIES; i++)
                {
                    oAttribute = oDimension.Attributes.Find("Search Category Value" + (i + 1).ToString());

                    if (oAttribute != null)
                    {
                        oDimension.Attributes.Remove(oAttribute);
                        DimensionChanged = true;
                    }
                }

                for (i = 0; i < MAX_SEARCH_CATEGORIES; i++)
                {
                    if ((i < oSearchCategories.Count) && (oSearchCategories[i].ToString() != ""))
                    {
                        needToAdd = (bidim == null);
                        attributeName = oSearchCategories[i] as string;

                        if (bidim != null)
                        {
                            biAttrib = (i < biAttribs.Count) ? biAttribs[i] : null;

                            if (biAttrib != null)
                            {
                                if (biAttrib.RenameTo(attributeName, NonWordCharacterPattern, "_", BI.SSASRenameType.SearchCategory) ||
                                    biAttrib.ResolvedTargetName == NonWordCharacterPattern.Replace(attributeName, "_"))
                                {
                                    biAttrib.Deleted = false;
                                    needToAdd = true;
                                }
                            }
                        }

                        if (needToAdd)
                        {
                            oAttribute = new DimensionAttribute(NonWordCharacterPattern.Replace(attributeName, "_"), "Search Category Value" + (i + 1).ToString());
                            oAttribute.KeyColumns.Add(TableName, "SearchCategoryValue" + (i + 1).ToString());
                            oDimension.Attributes.Add(oAttribute);
                            DimensionChanged = true;
                        }
                    }
                }
            }

            return DimensionChanged;
        }
        #endregion

        #region Add additional column
        //Cube structure
        public void UpdateAnalysisDatabaseStructure()
        {
            SageBIDatabase.Update(UpdateOptions.ExpandFull);
        }
        #endregion

        #region Project rename additional info extension fields
        /// <summary>
        /// Renames the project additional information.
        /// </summary>
        /// <param name="dimensionName">Name of the dimension.</param>
        /// <param name="additionalInfos">The additional infos.</param>
        /// <returns>True if rename updates are successfull, false otherwise</returns>
        public bool ProjectAdditionalInfoDimensionAttributeRename(string dimensionName, List<ProjectAdditionalInformation> additionalInfos)
        {
            bool dimensionChanged = false;
            Microsoft.AnalysisServices.Dimension analysisDimension = null;
            Microsoft.AnalysisServices.DimensionAttribute analysisAttribute = null;

            // Get the Sage BI Component for the dimension
            Sage.BI.RenamingService.BIDimension biDim;
            List<Sage.BI.RenamingService.BIDimensionAttribute> biAttributes;

            if (SageBIDatabase == null)
            {
                try
                {
                    this.Connect();
                    if (SageBIDatabase == null)
                    {
                        return dimensionChanged;
                    }
                }
                catch
                {
                    return dimensionChanged;
                }
            }

            try
            {
                // First, get the BI dimension
                biDim = _BICubeSession.Dimensions.Find((BIDimension bidim) => { return bidim.Name.ToLower() == dimensionName.ToLower(); });
                analysisDimension = this.SageBIDatabase.Dimensions.FindByName(dimensionName);

                if ((analysisDimension != null) && (biDim != null))
                {
                    // now get attributes that were previously renamed to the PC specified analysis code fields
                    biAttributes = biDim.Attributes.FindAll((BIDimensionAttribute bia) => { return (bia.Name != bia.ResolvedTargetName && bia.RenameTypes.Find((BI.SSASRenameType t) => { return t == BI.SSASRenameType.ProjectAdditionalInformation; }) == BI.SSASRenameType.ProjectAdditionalInformation); });

                    if (biAttributes != null)
                    {
                        // if there is an attribute that does not match an extension analysis field,
                        // rename the attribute back to the extension table column name
                        if (biAttributes.Count > 0)
                        {
                            foreach (Sage.BI.RenamingService.BIDimensionAttribute attrib in biAttributes)
                            {
                                if (additionalInfos.Find((ProjectAdditionalInformation pia) => { return pia.AdditionalInfoMappingName == attrib.Name; }) == null)
                                {
                                    string originalAttributeName = attrib.ResolvedTargetName;
                                    string columnName = attrib.Name;

                                    if (attrib.RenameTo(attrib.Name, SSASRenameType.ProjectAdditionalInformation))
                                    {
                                        analysisAttribute = analysisDimension.Attributes.FindByName(originalAttributeName);

                                        if (analysisAttribute != null)
                                        {
                                            DimensionAttribute newAttribute;

                                            newAttribute = analysisAttribute.Clone();
                                            // rename the attribute to equal the original column name
                                            newAttribute.Name = columnName;
                                            newAttribute.AttributeHierarchyVisible = false;

                                            // remove the renamed attribute
                                            analysisDimension.Attributes.Remove(analysisAttribute);

                                            // add back the "original" attribute
                                            analysisDimension.Attributes.Add(newAttribute);

                                            dimensionChanged = true;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // finally, apply the latests rename updates
                    foreach (ProjectAdditionalInformation pcAdditionalInfo in additionalInfos)
                    {
                        string attributeNameToFind = pcAdditionalInfo.AdditionalInfoMappingName;
                        string newAttributeName = NonWordCharacterPattern.Replace(pcAdditionalInfo.PCAnalysisFieldName, "");

                        if (biDim != null)
                        {
                            // first resolve any previous rename
                            BIDimensionAttribute biAttribute = biDim.Attributes.Find((BIDimensionAttribute bidimAttrib) => { return bidimAttrib.Name.ToLower() == attributeNameToFind.ToLower(); });

                            if (biAttribute != null)
                            {
                                // as the dimension attribute may have been renamed, get the
                                // most recent name
                                attributeNameToFind = biAttribute.ResolvedTargetName;
                                // always mark as deleted so we can undo
                                biAttribute.Deleted = true;

                                // now try to rename it back
                                if (biAttribute.RenameTo(pcAdditionalInfo.PCAnalysisFieldName, NonWordCharacterPattern, "", SSASRenameType.ProjectAdditionalInformation) ||
                                    biAttribute.ResolvedTargetName == NonWordCharacterPattern.Replace(pcAdditionalInfo.PCAnalysisFieldName, ""))
                                {
                                    if (biAttribute.Deleted)
                                    {
                                        biAttribute.Deleted = false;
                                    }
                                }
                                else
                                {
                                    Trace.WriteLine(string.Format("Unable to rename from [{0}] to [{1}] for dimension [{2}].", 
                                        attributeNameToFind, newAttributeName, biDim.ResolvedTargetName));
                                    continue;
                                }
                            }

                            if (newAttributeName.Trim().Length == 0)
                            {
                                newAttributeName = pcAdditionalInfo.AdditionalInfoMappingName;
                            }

                            if (attributeNameToFind != newAttributeName)
                            {
                                analysisAttribute = null;

                                // if the newattribute has changed while we are here, make sure we
                                // don't try to rename to the same name as another existing object in 
                                // the analysis database
                                analysisAttribute = analysisDimension.Attributes.FindByName(newAttributeName);
                                if (analysisAttribute != null)
                                {
                                    Trace.WriteLine(string.Format("Unable to rename \"{0}\" as name is already used.", analysisAttribute.Name));
                                    continue;
                                }
                            }

                            // Now update the dimension
                            analysisAttribute = analysisDimension.Attributes.FindByName(attributeNameToFind);
                        }

                        if (analysisAttribute != null)
                        {
                            DimensionAttribute newAttribute;

                            newAttribute = analysisAttribute.Clone();
                            analysisDimension.Attributes.Remove(analysisAttribute);
                            newAttribute.Name = newAttributeName;
                            newAttribute.AttributeHierarchyVisible = true;                            
                            analysisDimension.Attributes.Add(newAttribute);
                            dimensionChanged = true;
                        }
                    }
                }
                else
                {
                    // BI component error, cannot find analysis services dimension or bi dimension
                    Trace.WriteLine(string.Format("Error attribute renaming for project additional information. Unable to find \"{0}\" dimension.", dimensionName));
                    return false;
                }
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            return dimensionChanged;
        }
        #endregion

        #region Update Configurable Term - BIDatabse
        public bool SetConfigurableTerm(string cubeName, string dimensionName, string matchString, Dictionary<string, IConfigurableTerm> mappingTerms)
        {
            Cube analysisCube = null;
            CubeDimension analysisCubeDimension = null;
            Dimension analysisDimension = null;
            Hierarchy analysisHierarchy = null;
            DimensionAttribute analysisDimensionAttribute = null;
            string oldDimName = dimensionName;
            bool dimensionChanged = false;

            if ((dimensionName == null) ||
                (matchString == null) ||
                (mappingTerms == null))
            {
                throw new ArgumentException("Arguments for SETPCConfigurableTerm method incorrectly set.");
            }

            if (SageBIDatabase == null)
            {
                try
                {
                    this.Connect();
                    if (SageBIDatabase == null)
                    {
                        return dimensionChanged;
                    }
                }
                catch
                {
                    return dimensionChanged;
                }
            }

            BI.BICube biCube = null;
            BI.BICubeDimension biCubeDim = null;
            BI.BIDimension biDim = null;

            try
            {
                if (this._BICubeSession != null)
                {
                    if (!string.IsNullOrEmpty(cubeName))
                    {
                        try
                        {
                            // Rename cube dimension name if required

                            biCube = _BICubeSession.Cubes.Find((BI.BICube bic) => { return bic.Name.ToLower() == cubeName.ToLower(); });

                            if (biCube != null)
                            {
                                biCubeDim = biCube.CubeDimensions.Find((BI.BICubeDimension bicd) => { return bicd.Name.ToLower() == dimensionName.ToLower(); });

                                if ((biCubeDim != null) && mappingTerms.ContainsKey(dimensionName))
                                {
                                    oldDimName = biCubeDim.ResolvedTargetName;
                                    var configuredTerm = mappingTerms[dimensionName].ConfiguredTerm;

                                    if (configuredTerm != matchString)
                                    {
                                        var newName = dimensionName.Replace(matchString, configuredTerm);

                                        if ((newName.ToLower() != biCubeDim.ResolvedTargetName.ToLower()) && biCubeDim.RenameTo(newName, BI.SSASRenameType.ProjectConfigurableTerms))
                                        {
                                            analysisCube = SageBIDatabase.Cubes.FindByName(cubeName);

                                            if (analysisCube == null)
                                            {
                                                return dimensionChanged;
                                            }

                                            analysisCubeDimension = analysisCube.Dimensions.FindByName(oldDimName);

                                            if (analysisCubeDimension != null)
                                            {
                                                analysisCubeDimension.Name = newName;

                                                var attributeAllMemberName = "All " + newName + "s";
                                                if (string.IsNullOrEmpty(biCubeDim.Dimension.AttributeAllMemberName) || biCubeDim.Dimension.AttributeAllMemberName.ToLower() != attributeAllMemberName.ToLower())
                                                {
                                                    biCubeDim.SetAttributeAllMemberName(attributeAllMemberName);
                                                    analysisCubeDimension.Dimension.AttributeAllMemberName = attributeAllMemberName;
                                                }

                                                dimensionChanged = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(string.Format("Unable to find cube [{0}] when renaming configurable term. \n{1}", cubeName, ex.Message));
                        }
                    }

                    if (!string.IsNullOrEmpty(dimensionName))
                    {
                        try
                        {
                            string newAttribName;
                            string oldAttributeName;
                            string oldHierarchyName;

                            // Rename dimension name, attributes and hierarchies if required

                            biDim = _BICubeSession.Dimensions.Find((BI.BIDimension bid) => { return bid.Name.ToLower() == dimensionName.ToLower(); });

                            if (biDim != null)
                            {
                                analysisDimension = SageBIDatabase.Dimensions.FindByName(dimensionName);

                                if (analysisDimension != null)
                                {
                                    foreach (KeyValuePair<string, IConfigurableTerm> kvp in mappingTerms)
                                    {
                                        string configuredTerm = kvp.Value.ConfiguredTerm;

                                        if (matchString != configuredTerm)
                                        {
                                            newAttribName = kvp.Key.Replace(matchString, configuredTerm);

                                            Sage.BI.RenamingService.BIDimensionAttribute attribToRename = biDim.Attributes.Find((BI.BIDimensionAttribute bida) => { return bida.Name.ToLower() == kvp.Key.ToLower(); });
                                            Sage.BI.RenamingService.BIDimensionHierarchy hierarchyToRename = biDim.Hierarchys.Find((BI.BIDimensionHierarchy bidh) => { return bidh.Name.ToLower() == kvp.Key.ToLower(); });

                                            if (attribToRename != null)
                                            {
                                                oldAttributeName = attribToRename.ResolvedTargetName;

                                                if ((oldAttributeName.ToLower() != newAttribName.ToLower()) &&
                                                    attribToRename.RenameTo(newAttribName, BI.SSASRenameType.ProjectConfigurableTerms))
                                                {
                                                    analysisDimensionAttribute = analysisDimension.Attributes.FindByName(oldAttributeName);

                                                    if (analysisDimensionAttribute != null)
                                                    {
                                                        analysisDimensionAttribute.Name = newAttribName;
                                                        dimensionChanged = true;
                                                    }
                                                }
                                            }

                                            // If there is a hierarchy then attribute names may have changed
                                            // Rename the hierarchy to the same name
                                            if (hierarchyToRename != null)
                                            {
                                                oldHierarchyName = hierarchyToRename.ResolvedTargetName;

                                                if ((oldHierarchyName.ToLower() != newAttribName.ToLower()) &&
                                                    hierarchyToRename.RenameTo(newAttribName, BI.SSASRenameType.ProjectConfigurableTerms))
                                                {
                                                    analysisHierarchy = analysisDimension.Hierarchies.FindByName(oldHierarchyName);

                                                    if (analysisHierarchy != null)
                                                    {
                                                        analysisHierarchy.Name = newAttribName;

                                                        // When renaming hierarchies, we need to also update the AllMemberName
                                                        analysisHierarchy.AllMemberName = "All " + newAttribName + "s";
                                                        dimensionChanged = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(string.Format("Unable to find dimension/cube dimension [{0}] when renaming configurable term. \n{1}", dimensionName, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                throw;
            }

            return dimensionChanged;
        }

        public bool SetConfigurableTerm(string dimensionName, string matchString, Dictionary<string, IConfigurableTerm> mappingTerms)
        {
            return SetConfigurableTerm(null, dimensionName, matchString, mappingTerms);
        }


        public void SetConfigurableTerm(CyraliaData Cyraliadata)
        {
            var configTermMap = Cyraliadata.ConfigurableTermMapping;

            if (configTermMap == null)
            {
                return;
            }
            
            var PcConfigurableTerms = Cyraliadata.PCConfigurableTerms;
            var TsConfigurableTerms = Cyraliadata.TSConfigurableTerms;

            try
            {
                Dictionary<string, IConfigurableTerm> mappingTerms = new Dictionary<string, IConfigurableTerm>();
                
                // Do the Dimension Attributes, Dimension Name and Dimension Hierarchies first
                foreach (DimensionHierarchyAttributeRename dim in configTermMap.HierarchyAttributeRename.Dimensions)
                {
                    Trace.WriteLine(string.Format("Processing attribute/hierarchy rename for dimension {0}.", dim.DimensionName));

                    // Each renaming entry is local to a dimension
                    foreach (RenamingEntry ren in dim.RenamingEntries)
                    {
                        mappingTerms.Clear();

                        switch (ren.MappingSource)
                        {
                            case "PCConfigurableTerms":
                                mappingTerms.Add(ren.XmlaDefaultName, PcConfigurableTerms[ren.MappingID]);
                                break;

                            case "TSConfigurableTerms":
                                mappingTerms.Add(ren.XmlaDefaultName, TsConfigurableTerms[ren.MappingID]);
                                break;
                        }
                        // rename the hierarchy and attribute
                        SetConfigurableTerm(dim.DimensionName, ren.MatchString, mappingTerms);
                    }
                }

                // Now do cube dimension names that need to be renamed
                foreach (CubeDimensionAttributeRename cubeNode in configTermMap.CubeDimensionRename.Cubes)
                {
                    Trace.WriteLine(string.Format("Processing cube dimension rename for cube {0}.", cubeNode.CubeName));

                    // each renaming keeps track of the dimension being renamed
                    foreach (RenamingEntry ren in cubeNode.RenamingEntries)
                    {
                        mappingTerms.Clear();

                        switch (ren.MappingSource)
                        {
                            case "PCConfigurableTerms":
                                mappingTerms.Add(ren.XmlaDefaultName, PcConfigurableTerms[ren.MappingID]);
                                break;

                            case "TSConfigurableTerms":
                                mappingTerms.Add(ren.XmlaDefaultName, TsConfigurableTerms[ren.MappingID]);
                                break;
                        }

                        SetConfigurableTerm(cubeNode.CubeName, ren.DimensionName, ren.MatchString, mappingTerms);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Error mapping Configurable Terms. " + ex.Message);
            }
        }
        #endregion

        #region Utility functions - BIDatabase
        bool SearchCategoriesChanged(Dimension oDimension, ArrayList oSearchCategories)
        {
            bool searchCategoriesChanged = false;
            Microsoft.AnalysisServices.DimensionAttribute oAttribute;
            string attributeName;

            for (Int32 i = 0; i < MAX_SEARCH_CATEGORIES; i++)
            {
                oAttribute = oDimension.Attributes.Find("Search Category Value" + (i + 1).ToString());

                if (oAttribute == null)
                {
                    attributeName = "";
                }
                else
                {
                    attributeName = oAttribute.Name;
                }

                if (attributeName != (i < oSearchCategories.Count ? oSearchCategories[i].ToString() : ""))
                {
                    searchCategoriesChanged = true;
                    break;
                }
            }

            return searchCategoriesChanged;
        }

        bool AnalysisCodesChanged(Dimension oDimension, ArrayList oAnalysisCodes)
        {
            bool analysisCodesChanged = false;
            Microsoft.AnalysisServices.DimensionAttribute oAttribute;
            string attributeName;
            for (Int32 i = 0; i < oAnalysisCodes.Count; i++)
            {
                oAttribute = oDimension.Attributes.Find("analysis code" + (i + 1).ToString());

                if (oAttribute == null)
                {
                    attributeName = "";
                }
                else
                {
                    attributeName = oAttribute.Name;
                }

                if (attributeName != oAnalysisCodes[i].ToString())
                {
                    analysisCodesChanged = true;
                    break;
                }
            }

            return analysisCodesChanged;
        }

        /// <summary>
        /// Renames the named component attempting to string match and replace the string matched
        /// </summary>
        /// <param name="component">The name component.</param>
        /// <param name="matchString">The match string.</param>
        /// <param name="stringToReplace">The string to replace.</param>
        /// <returns>True if the rename was successful, false otherwise</returns>
        private bool RenameNamedComponent(INamedComponent component, string matchString, string stringToReplace)
        {
            bool alteredComponent = false;

            if (matchString == stringToReplace)
            {
                return alteredComponent;
            }

            try
            {
                if (component.Name.Contains(matchString))
                {
                    component.Name = component.Name.Replace(matchString, stringToReplace);
                    alteredComponent = true;
                }
            }
            catch
            {
                alteredComponent = false;
            }

            return alteredComponent;
        }

        /// <summary>
        /// Non word character cleansing pattern for analysis services string conversions
        /// </summary>
        private static Regex NonWordCharacterPattern = new Regex(@"[^a-zA-Z0-9\s]");
        #endregion
    } 
}
