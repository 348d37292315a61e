/*
 * Provides a singleton service that builds rename sessions and runs the rename validation
 * pipeline. The constructor reads a default session description from an embedded XML resource, and
 * DefaultCubeSession parses that XML anew on each read. LoadCubeSessionLive mirrors a server
 * database into a session tree: first dimensions with their attributes and hierarchies, then cubes
 * whose dimensions link back to those objects by case-insensitive name. RenamingValidation loads
 * company settings and data and picks a stored or default session. It then feeds analysis codes,
 * search categories, project additional info and configurable terms to an SSASRename helper
 * between BeginValidation and EndValidation. The helper stays in a field, so
 * CurrentCubeSessionToXML serializes the session of the latest run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using Microsoft.AnalysisServices;
using System.Diagnostics;

namespace Sage.BI.RenamingService
{
    public sealed class BIRenameService
    {
        /// <summary>
        /// Created once by the static initializer. Because the constructor is private, GetService
        /// is the only way to reach this object.
        /// </summary>
        private static readonly BIRenameService instance = new BIRenameService();

        private const string DEFAULTSSASMETA = "DefaultSSASMeta.xml";

        private BICubeSession _defaultCubeSession;
        /// <summary>
        /// Replaced by each RenamingValidation call and read later by CurrentCubeSessionToXML, so
        /// the XML always reflects the most recent validation run.
        /// </summary>
        private SSASRename _ssasRenameHelper;
        /// <summary>
        /// Holds the resource text, which stays empty when the resource is missing. In that case
        /// both properties below retry the read on every access.
        /// </summary>
        private string _defaultSSASMeta = string.Empty;

        private BIRenameService()
        {
            LorriNo.Utility.Log.WriteTrace("Initialising RenamingService");
            _defaultSSASMeta = ReadDefaultSSASMeta();
        }

        public BICubeSession DefaultCubeSession
        {
            get
            {
                if (string.IsNullOrEmpty(_defaultSSASMeta))
                {
                    _defaultSSASMeta = ReadDefaultSSASMeta();
                }

                // A new session is parsed on every get, so each caller receives a separate object
                // graph. If the text is still empty, the previously loaded session, or null, is
                // returned instead.
                if (!string.IsNullOrEmpty(_defaultSSASMeta))
                {
                    _defaultCubeSession = BIRenameService.LoadCubeSession(_defaultSSASMeta);
                }
                
                return _defaultCubeSession;
            }
        }

        public string DefaultSSASMeta
        {
            get 
            {
                if (string.IsNullOrEmpty(_defaultSSASMeta))
                {
                    _defaultSSASMeta = ReadDefaultSSASMeta();
                }

                return _defaultSSASMeta; 
            }
        }

        public static BIRenameService GetService()
        {
            return instance;
        }

        public static BICubeSession LoadCubeSession(string xml)
        {
            return BICubeSession.LoadFromXMLPreserveReference(xml);
        }

        /// <summary>
        /// Load up the current rename session from what is on the server.
        /// </summary>
        public BICubeSession LoadCubeSessionLive(string serverName, string catalogName)
        {
            // Returns null rather than throwing when the database cannot be obtained, after
            // tracing the catalog and server names.
            var db = Sage.BI.Server.AnalysisServices.GetDatabaseInstance(serverName, catalogName);
            if (db == null)
            {
                Trace.WriteLine(string.Format("Unable to connect to {0} on {1}", catalogName, serverName));
                return null;
            }
            else
            {
                return LoadCubeSessionLive(db);
            }
        }

        public BICubeSession LoadCubeSessionLive(Microsoft.AnalysisServices.Database db)
        {
            var session = new BICubeSession();

            // Dimensions are built before cubes because each cube dimension later looks up its
            // BIDimension in session.Dimensions; in the other order every lookup would find
            // nothing.
            foreach (Dimension dim in db.Dimensions)
            {
                var biDim = new BIDimension();
                biDim.Parent = session;
                biDim.CubeSession = session;
                biDim.Name = dim.Name;

                foreach (DimensionAttribute attrib in dim.Attributes)
                {
                    var biAttrib = new BIDimensionAttribute();
                    biAttrib.Parent = biDim;
                    biAttrib.CubeSession = session;
                    biAttrib.Name = attrib.Name;
                    biDim.Attributes.Add(biAttrib);
                }
                foreach (Hierarchy h in dim.Hierarchies)
                {
                    var biHierarchy = new BIDimensionHierarchy();
                    biHierarchy.Parent = biDim;
                    biHierarchy.CubeSession = session;
                    biHierarchy.Name = h.Name;
                    biDim.Hierarchys.Add(biHierarchy);
                }

                session.Dimensions.Add(biDim);
            }

            foreach (Cube cube in db.Cubes)
            {
                var biCube = new BICube();
                biCube.Parent = session;
                biCube.Name = cube.Name;

                foreach (CubeDimension cubdim in cube.Dimensions)
                {
                    var cubeDim = new BICubeDimension();
                    cubeDim.Parent = biCube;
                    cubeDim.CubeSession = session;
                    cubeDim.Name = cubdim.Name;
                    // Compares the lower-cased ResolvedTargetName with the lower-cased server
                    // dimension name, so a server name "Customer" matches a session dimension
                    // resolved as "CUSTOMER". Find returns null when nothing matches.
                    cubeDim.Dimension = session.Dimensions.Find(bidim => bidim.ResolvedTargetName.ToLower() == cubdim.Dimension.Name.ToLower());
                    
                    //fill between this and the cube dimension
                    foreach (CubeAttribute cubAttrib in cubdim.Attributes)
                    {
                        // Cube attributes with no underlying dimension attribute are skipped.
                        // Otherwise the session attribute is found by the same lower-cased name
                        // comparison, and whatever Find returns is added.
                        if (cubAttrib.Attribute != null)
                        {
                            var dimAttrib = cubAttrib.Attribute;
                            var biAttrib = cubeDim.Dimension.Attributes.Find(biDimAttrib => biDimAttrib.ResolvedTargetName.ToLower() == dimAttrib.Name.ToLower());
                            cubeDim.Attributes.Add(biAttrib);
                        }
                    }

                    // Hierarchies follow the same pattern: entries without an underlying hierarchy
                    // are skipped, and the rest are matched by lower-cased resolved name.
                    foreach (CubeHierarchy cubHierarchy in cubdim.Hierarchies)
                    {
                        if (cubHierarchy.Hierarchy != null)
                        {
                            var dimHierarchy = cubHierarchy.Hierarchy;
                            var biHierarchy = cubeDim.Dimension.Hierarchys.Find(biDimHierarchy => biDimHierarchy.ResolvedTargetName.ToLower() == dimHierarchy.Name.ToLower());
                            cubeDim.Hierarchys.Add(biHierarchy);
                        }
                    }

                    biCube.CubeDimensions.Add(cubeDim);
                }

                session.Cubes.Add(biCube);
            }

            return session;
        }

        #region Rename 

        /// <summary>
        /// The rename steps run in a fixed order against a freshly created helper. Failures while
        /// loading settings and data, in analysis codes or in search categories are logged and
        /// rethrown. Failures in project additional info or configurable terms are only traced, and
        /// validation still reaches EndValidation.
        /// </summary>
        public SSASElementRenameResult RenamingValidation(string companyName, string companyNumber, bool useDefault, string connectionString, string storedxml)
        {
            var connStr = connectionString;

            #region Load meta from database

            var aCyraliaData = new LorriNo.CyraliaData(connStr);
            var aCyraliaBISettings = new LorriNo.BISettings(companyName, companyNumber);

            BICubeSession cubeSession;

            try
            {
                aCyraliaBISettings.LoadSettings();
                aCyraliaData.GetData(aCyraliaBISettings);
                var aBIDBSetup = new Sage.BI.Database.SQL.DBSetup();
                var aConfigurableTermRenameMeta = aBIDBSetup.LoadConfigurableTermRename();
                aCyraliaData.SetupConfigurableTermsRenaming(aConfigurableTermRenameMeta);

                #region setup cube session and renaming helper

                // The default session is used when useDefault is true or no stored XML is given,
                // and it is cloned before the helper works on it. Stored XML is parsed only when
                // useDefault is false and storedxml is non-empty.
                if (useDefault || string.IsNullOrEmpty(storedxml))
                {
                    cubeSession = DefaultCubeSession.Clone<BICubeSession>();
                }
                else
                {
                    cubeSession = LoadCubeSession(storedxml);
                }

                _ssasRenameHelper = new SSASRename(cubeSession); 

                #endregion
            }
            catch (Exception ex)
            {
                LorriNo.Utility.Log.WriteEntry(string.Format("Error in RenamingValidation:{0}", ex.Message),
                                                             LorriNo.Utility.LogEntryType.Information);
                // The bare throw keeps the original stack trace. The entry itself is written with
                // the Information entry type.
                throw;

            }

            #endregion

            _ssasRenameHelper.BeginValidation();

            #region rename AnalysisCode

            // Each fixed dimension name is paired with the analysis codes the company data returns
            // for it, and all pairs are in place before ProcessAnalysisCodes runs.
            var analysisCodeDimensions = GetAnalysisCodeDimensions();

            foreach (var dimAnalysis in analysisCodeDimensions)
            {
                _ssasRenameHelper.AnalysisCodes.Add(dimAnalysis, aCyraliaData.GetAnalysisCodes(dimAnalysis));
            }

            try
            {
                _ssasRenameHelper.ProcessAnalysisCodes();
            }
            catch (Exception ex)
            {
                LorriNo.Utility.Log.WriteEntry(string.Format("Error simulating Analysis code rename: {0}", ex.Message),LorriNo.Utility.LogEntryType.Information);
                throw;
            } 

            #endregion

            #region rename 'SearchCategories' 

            try
            {
                // The settings' search categories are registered under the single key "Product".
                _ssasRenameHelper.SearchCategory.Add("Product", aCyraliaBISettings.SearchCategories);
                _ssasRenameHelper.ProcessSearchCategories();
            }
            catch (Exception ex)
            {
                LorriNo.Utility.Log.WriteEntry(string.Format("Error simulating Search Categories rename: {0}", ex.Message),LorriNo.Utility.LogEntryType.Information);
                throw;
            } 

            #endregion

            #region rename project additional info 

            #region Override meta with database meta
            // When the database supplies additional infos, they replace the settings' reference
            // before the list is built, so GetProjectAdditionalInfoList works from them.
            if (aCyraliaData.PAAdditionalInfos != null)
            {
                aCyraliaBISettings.AdditionalInfosRef = aCyraliaData.PAAdditionalInfos;
            }
            #endregion

            var pAList = aCyraliaBISettings.GetProjectAdditionalInfoList();
            try
            {
                if (pAList != null && pAList.Count > 0)
                {
                    if (aCyraliaData.PAAdditionalInfos != null)
                    foreach (var pa in aCyraliaData.PAAdditionalInfos)
                    {
                        // A nested match on PCAnalysisFieldID copies the field name and type name
                        // from the database entry onto every list entry with the same ID. List
                        // entries without a match keep their own values.
                        foreach (var pyInfo in pAList)
                        {
                            if (pyInfo.PCAnalysisFieldID == pa.PCAnalysisFieldID)
                            {
                                pyInfo.PCAnalysisFieldName = pa.PCAnalysisFieldName;
                                pyInfo.PCAnalysisFieldTypeName = pa.PCAnalysisFieldTypeName;
                            }
                        }
                    }


                    _ssasRenameHelper.AdditionalInfos = pAList;
                    // Only these three dimensions are handed to ProcessProjectAdditionalInfo. A
                    // null or empty list skips the whole step.
                    var dimensions = new List<string>() {"Project", "Project Group", "Project Cost Item"};
                    _ssasRenameHelper.ProcessProjectAdditionalInfo(dimensions);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Unable to rename dimension attributes for additional information. " + ex.Message);
            } 
            #endregion

            #region rename configurable terms

            var configTermMap = aCyraliaData.ConfigurableTermMapping;
            if (configTermMap != null)
            {
                var dicPC = aCyraliaData.PCConfigurableTerms;
                var dicTS = aCyraliaData.TSConfigurableTerms;
                try
                {
                    // A single dictionary is reused and cleared for each entry, so each
                    // ProcessConfigurableTerms call sees at most one mapping, keyed by the entry's
                    // default XMLA name.
                    var dic = new Dictionary<string, LorriNo.IConfigurableTerm>();
                    foreach (var dimNode in configTermMap.HierarchyAttributeRename.Dimensions)
                    {
                        LorriNo.Utility.Log.WriteTrace(string.Format("Processing attribute/hierarchy rename for dimension {0}.", dimNode.DimensionName));
                        foreach (var entry in dimNode.RenamingEntries)
                        {
                            dic.Clear();
                            switch (entry.MappingSource)
                            {
                                case "PCConfigurableTerms":
                                    // An unknown MappingID makes the indexer throw
                                    // KeyNotFoundException. That exception ends the whole
                                    // configurable-terms block through the catch below, and the
                                    // remaining entries are skipped.
                                    dic.Add(entry.XmlaDefaultName,dicPC[entry.MappingID]);
                                    break;
                                case "TSConfigurableTerms":
                                    dic.Add(entry.XmlaDefaultName,dicTS[entry.MappingID]);
                                    break;
                                // An unrecognised MappingSource still reaches
                                // ProcessConfigurableTerms, with an empty dictionary.
                                default:
                                    break;
                            }
                            _ssasRenameHelper.ProcessConfigurableTerms(dimNode.DimensionName,entry.MatchString,dic);
                        }
                    }

                    foreach (var cubeNode in configTermMap.CubeDimensionRename.Cubes)
                    {
                        Trace.WriteLine(string.Format("Processing cube dimension rename for cube {0}.", cubeNode.CubeName));

                        foreach (var entry in cubeNode.RenamingEntries)
                        {
                            dic.Clear();
                            switch (entry.MappingSource)
                            {
                                case "PCConfigurableTerms":
                                    dic.Add(entry.XmlaDefaultName, dicPC[entry.MappingID]);
                                    break;
                                case "TSConfigurableTerms":
                                    dic.Add(entry.XmlaDefaultName, dicTS[entry.MappingID]);
                                    break;
                                default:
                                    break;
                            }
                            // The cube pass uses the four-argument overload, which passes the
                            // entry's dimension name along with the cube name.
                            _ssasRenameHelper.ProcessConfigurableTerms(cubeNode.CubeName,entry.DimensionName,entry.MatchString,dic);
                        }
                    }

                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Error mapping Configurable Terms. " + ex.Message);
                }
            } 
            #endregion

            // The result lists are read from the helper after EndValidation. CubeSession is the
            // same object the helper was constructed with.
            _ssasRenameHelper.EndValidation();
            return new SSASElementRenameResult()
                       {
                           CubeSession = cubeSession,
                           RenamedElements = _ssasRenameHelper.RenamedElements,
                           RenamingErrors = _ssasRenameHelper.RenamingErrors
                       };
        }

        /// <summary>
        /// Returns empty when no validation has run, when the helper has no session, or when
        /// serialization throws; in the last case the error is only traced.
        /// </summary>
        public string CurrentCubeSessionToXML()
        {
            string xml = string.Empty;
            if (_ssasRenameHelper != null && _ssasRenameHelper.CubeSession != null)
            {
                try
                {
                    xml = _ssasRenameHelper.CubeSession.ToXMLStringPreserveReference(true);
                }
                catch (Exception ex)
                {
                    LorriNo.Utility.Log.WriteTrace(string.Format("Error converting current session to xml. \n\n{0}", ex.Message));
                }
            }

            return xml;
        } 
        #endregion
        
        #region private constants and methods
        private string ReadDefaultSSASMeta()
        {
            var assem = this.GetType().Assembly;

            var resName = string.Empty;
            // The resource name is the assembly's simple name followed by ".Meta." and the file
            // constant, for example "X.Meta.DefaultSSASMeta.xml" for an assembly named X.
            resName = assem.GetName().Name + ".Meta." + DEFAULTSSASMETA;

            string metastr = string.Empty;
            Trace.WriteLine("Loading " + resName);
            using (var meta = assem.GetManifestResourceStream(resName))
            {
                // A missing resource gives a null stream, and the method then returns an empty
                // string rather than failing. Read errors are traced and rethrown.
                if (meta != null)
                {
                    try
                    {
                        using (var sr = new System.IO.StreamReader(meta, Encoding.Default))
                        {
                            metastr = sr.ReadToEnd();
                        };
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Error in reading DefaultSSASMeta :" + ex.Message);
                        throw ex;
                    }
                }
            }

            return metastr;
        }

        private List<string> GetAnalysisCodeDimensions()
        {
            // These are the fixed dimension names whose analysis codes RenamingValidation loads
            // and registers with the helper.
            return new List<string>
            {
                "Customer",
                "Supplier",
                "SOP Invoice Analysis",
                "Sales Order Book Analysis",
                "Sales Despatches Analysis",
                "POP Invoice Analysis",
                "Purchases Supply Analysis",
                "Movement Analysis",
            };
        } 
        #endregion
    }
}
