/*
 * Simulates renames of Analysis Services objects held in a BICubeSession, driven by selections for
 * analysis codes, search categories, project additional information and configurable terms. A
 * caller fills the selection collections, calls BeginValidation, then any of the Process methods,
 * then EndValidation; each Process method throws unless BeginValidation ran first. Each Process
 * method hands its selections to a private Simulate method. That method finds the dimension by
 * case-insensitive name, marks hierarchies or attributes deleted or renames them through
 * IRenamable.RenameTo, and counts successes. Errors and renamed items are read back from the
 * session's own lists.
 */
using System;
using System.Collections.Generic;
using LorriNo;
using Microsoft.AnalysisServices;
using Sage.BI.Server;
using System.Collections;
using System.Text.RegularExpressions;

namespace Sage.BI.RenamingService
{
    public class SSASRename
    {

        //True when validation is in progress
        private bool bValidationInProgress = false;

        /// <summary>
        /// Shared by every Simulate method; all lookups and renames act on this session's
        /// dimensions and cubes.
        /// </summary>
        BICubeSession _cubeSession = null;
        public BICubeSession CubeSession
        {
            get
            {
                return _cubeSession;
            }
            set
            {
                _cubeSession = value;
            }
        }

        /// <summary>
        /// Both lists live on the session, so they include results of any earlier run against it.
        /// Both return null when no session is set.
        /// </summary>
        public List<IBIRenameError> RenamingErrors
        {
            get
            {
                if (_cubeSession == null)
                {
                    return null;
                }
                return _cubeSession.RenamingError;
            }
        }
        public List<IRenamable> RenamedElements
        {
            get
            {
                if (_cubeSession == null)
                {
                    return null;
                }
                return _cubeSession.RenamedList;
            }
        }

        Dictionary<string, ArrayList> _analysisCodes = null;
        /// <summary>
        /// Created empty on first read. Keys are dimension names and values hold the new name for
        /// each hierarchy index; ProcessAnalysisCodes skips keys whose list is empty.
        /// </summary>
        public Dictionary<string, ArrayList> AnalysisCodes
        {
            get
            {
                if (_analysisCodes == null)
                {
                    _analysisCodes = new Dictionary<string, ArrayList>();
                }
                return _analysisCodes;
            }
            set
            {
                _analysisCodes = value;
            }
        }

        Dictionary<string, ArrayList> _searchCategory = null;
        /// <summary>
        /// Created empty on first read. Keys are dimension names and values hold new names by slot;
        /// empty lists are skipped by ProcessSearchCategories.
        /// </summary>
        public Dictionary<string, ArrayList> SearchCategory
        {
            get
            {
                if (_searchCategory == null)
                {
                    _searchCategory = new Dictionary<string, ArrayList>();
                }
                return _searchCategory;
            }
            set
            {
                _searchCategory = value;
            }
        }

        List<ProjectAdditionalInformation> _additionalInfos = null;
        /// <summary>
        /// Created empty on first read; the same list is applied to every dimension passed to
        /// ProcessProjectAdditionalInfo.
        /// </summary>
        public List<ProjectAdditionalInformation> AdditionalInfos
        {
            get
            {
                if (_additionalInfos == null)
                {
                    _additionalInfos = new List<ProjectAdditionalInformation>();
                }
                return _additionalInfos;
            }
            set
            {
                _additionalInfos = value;
            }
        }

        /// <summary>
        /// Upper bound on the search category slots filled per dimension; list entries at index 10
        /// or beyond are ignored.
        /// </summary>
        int MAX_SEARCH_CATEGORIES = 10;

        /// <summary>
        /// Constructor
        /// Create Renaming service for an existing cube session
        /// </summary>
        /// <param name="cubeSession">Existing cube session</param>
        public SSASRename(BICubeSession cubeSession)
        {
            _cubeSession = cubeSession;
        }

        #region Validations Process

        /// <summary>
        /// Start the validation process
        /// </summary>
      
        public void BeginValidation()
        {
            // A session that already holds any renaming error or renamed element is refused, so
            // each session is validated at most once.
            if (_cubeSession == null)
            {
                throw new InvalidOperationException("Unable to perform validation, validation target (CubeSession) not set.");
              
            }

            if (_cubeSession != null)
            {
                if ((RenamingErrors.Count > 0) ||
                    (RenamedElements.Count > 0))
                {
                    throw new InvalidOperationException("CubeSession not valid, it has already been processed");
                }
            }

            bValidationInProgress = true;
        }

        /// <summary>
        /// The session is replaced before the checks run, so a call that throws still leaves the
        /// new session set.
        /// </summary>
        public void BeginValidation(BICubeSession cubeSession)
        {
            _cubeSession = cubeSession;
            BeginValidation();
        }

        /// <summary>
        /// End validation
        /// </summary>
        public void EndValidation()
        {
            // Only clears the flag; renames already applied to the session objects stay in place.
            bValidationInProgress = false;
        }
        /// <summary>
        /// Procces all the Analysis code/s
        /// </summary>
        public void ProcessAnalysisCodes()
        {
            if (!bValidationInProgress)
            {
                throw new InvalidOperationException("ProcessAnalysisCodes can only be called after BeginValidation method is called");
            }

            foreach (var analCodeSel in AnalysisCodes)
            {
                //Rename only if added 
                if ((analCodeSel.Value.Count > 0))
                {
                    SimulateAnalysisCodeRename(analCodeSel.Key, analCodeSel.Value);
                }
            }
        }

        public void ProcessSearchCategories()
        {
            if (!bValidationInProgress)
            {
                throw new InvalidOperationException("ProcessSearchCategories can only be called after BeginValidation method is called");
            }

            foreach (var itemSelected in SearchCategory)
            {
                //Rename only if added 
                if (itemSelected.Value.Count > 0)
                {
                    SimulateSearchCategoryRename(itemSelected.Key, itemSelected.Value);
                }
            }
        }

        public void ProcessProjectAdditionalInfo(List<string> dimensions)
        {
            if (!bValidationInProgress)
            {
                throw new InvalidOperationException("ProcessProjectAdditionalInfo can only be called after BeginValidation method is called");
            }

            // Each named dimension gets the same AdditionalInfos list.
            foreach (string dim in dimensions)
            {
                SimulateProjectAdditionalInfoRename(dim, AdditionalInfos);

            }
        }

        public void ProcessConfigurableTerms(string dimensionName, string matchString, Dictionary<string, IConfigurableTerm> mappingTerms)
        {
            // Passes a null cube name, so only the session-level dimension lookup runs.
            ProcessConfigurableTerms(null, dimensionName, matchString, mappingTerms);
        }

        public void ProcessConfigurableTerms(string cubeName, string dimensionName, string matchString, Dictionary<string, IConfigurableTerm> mappingTerms)
        {
            if (!bValidationInProgress)
            {
                throw new InvalidOperationException("ProcessConfigurableTerms can only be called after BeginValidation method is called");
            }

            SimulateConfigurableTermsRename(cubeName, dimensionName, matchString, mappingTerms);
        }

        #endregion

        #region Sumulation Methods

        /// <summary>
        /// Matches any character that is not an ASCII letter, digit or whitespace. With "_" as
        /// replacement 'Cost/Centre' fits to 'Cost_Centre'; with "" it fits to 'CostCentre'.
        /// </summary>
        private static System.Text.RegularExpressions.Regex NonWordCharacterPattern = new System.Text.RegularExpressions.Regex(@"[^a-zA-Z0-9\s]");

        /// <summary>
        /// Returns how many hierarchies ended up active; 0 when no dimension matches the name.
        /// </summary>
        private int SimulateAnalysisCodeRename(string dimensionName, ArrayList renamingList)
        {
            //Loop through the analysis code list and rename the hierarchies of the dimension
            BIDimension dim = _cubeSession.Dimensions.Find(
                delegate(BIDimension bidim)
                {
                    return (bidim.Name.ToLower() == dimensionName.ToLower());
                }
            );
            if (dim == null)
            {
                return 0;
            }

            //Lets first mark all Hierarchies to be deleted
            foreach (BIDimensionHierarchy dimHier in dim.Hierarchys)
            {
                // Every hierarchy starts deleted so that only those with a non-empty entry at
                // their index are kept; entries ["Region", "", "Site"] keep hierarchies 0 and 2
                // and leave 1 deleted.
                dimHier.Deleted = true;
            }


            int iCount = 0;
            int i = 0;

            //The index in renamingList always matches the index of the hierarchy in the dimension
            for (i = 0; i < renamingList.Count; i++)
            {
                if (i < (renamingList.Count) && renamingList[i].ToString() != "" && dim != null)
                {
                    string renameTarget = renamingList[i] as string;

                    if (string.IsNullOrEmpty(renameTarget) == false)
                    {
                        // For example, a repeated 'Cost/Centre' entry keeps the hierarchy active
                        // when its resolved name is already 'Cost_Centre', even if RenameTo
                        // reports false.
                        BIDimensionHierarchy hier = dim.Hierarchys[i];

                        //Rename, and activate the hierarchy when renamed or already carrying the target name
                        if (hier.RenameTo(renameTarget, NonWordCharacterPattern, "_", SSASRenameType.AnalysisCode) || (hier.ResolvedTargetName == NonWordCharacterPattern.Replace(renameTarget, "_")))
                        {
                            hier.Deleted = false;
                            iCount++;
                        }

                    } //IsNullOrEmpty

                } // i < (renamingList.Count)
            }

            return iCount;
        }
        /// <summary>
        /// Simulate Search Category Rename
        /// </summary>
        /// <param name="dimensionName"></param>
        /// <param name="renamingList"></param>
        /// <returns></returns>
        private int SimulateSearchCategoryRename(string dimensionName, ArrayList renamingList)
        {
            //Loop through the search category list and rename the attributes
            BIDimension dim = _cubeSession.Dimensions.Find(
                delegate(BIDimension bidim)
                {
                    return bidim.Name.ToLower() == dimensionName.ToLower();
                }
            );

            // Returns how many attributes were activated; 0 when no dimension matches the name.
            if (dim == null)
            {
                return 0;
            }
            //For search category mark all the Search Category Value attributes as deleted first
            var listCat = dim.Attributes.FindAll(
                delegate(BIDimensionAttribute attribute)
                {
                    // Any attribute whose name contains the phrase qualifies, in the dimension's
                    // own attribute order; slot i of the list maps to the i-th qualifying
                    // attribute.
                    return attribute.Name.Contains("Search Category Value");
                }
            );

            //Mark them all deleted
            foreach (BIDimensionAttribute catAttri in listCat)
            {
                catAttri.Deleted = true;
            }

            // When every entry is empty, the attributes marked above stay deleted and nothing is
            // renamed.
            bool bWorkToDo = false;
            for (int i = 0; i < renamingList.Count; i++)
            {
                if (string.IsNullOrEmpty(renamingList[i] as string) == false)
                {
                    bWorkToDo = true;
                    break;
                }
            }

            int iCount = 0;


            if (bWorkToDo)
            {
                // Only the first MAX_SEARCH_CATEGORIES entries are used; names beyond the
                // dimension's matching attributes are skipped.
                for (int i = 0; i < MAX_SEARCH_CATEGORIES; i++)
                {
                    //Fill the Search category values with the names as per renaminglist, the rest stay deleted
                    if (i < (renamingList.Count) && renamingList[i].ToString() != "")
                    {
                        string renameTarget = renamingList[i] as string;

                        // Entries beyond the number of qualifying attributes are dropped, so 4
                        // entries against 3 attributes rename at most 3. Unlike analysis codes, an
                        // attribute is reactivated only when RenameTo reports true.
                        BIDimensionAttribute attrib = (i < listCat.Count) ? listCat[i] : null;
                        if (attrib != null)
                        {
                            //Rename and activate attribute
                            if (attrib.RenameTo(renameTarget, NonWordCharacterPattern, "_", SSASRenameType.SearchCategory))
                            {
                                attrib.Deleted = false;
                                iCount++;
                            }
                        } //attrib
                    } //i < (renamingList.Count)
                } //Loop
            }

            return iCount;
        }
        /// <summary>
        /// Simulate the Rename of Project Additional Info attributes
        /// </summary>
        /// <param name="dimensionName"></param>
        /// <param name="additionalInfos"></param>
        /// <returns></returns>
        private int SimulateProjectAdditionalInfoRename(string dimensionName, List<ProjectAdditionalInformation> additionalInfos)
        {
            // Counts both attributes renamed back to their own name and attributes renamed to a
            // new field name; 0 when the dimension is not found.
            int iCount = 0;

            BIDimension dim = _cubeSession.Dimensions.Find(
                delegate(BIDimension bidim)
                {
                    return bidim.Name.ToLower() == dimensionName.ToLower();
                }
            );
            if (dim != null)
            {
                // Selects attributes already renamed away from their own Name by a project
                // additional information rename.
                List<BIDimensionAttribute> additionalInfoAttribs = dim.Attributes.FindAll(
                                                                      delegate(BIDimensionAttribute bia)
                                                                      {
                                                                          //Sequence is all important here, at least in case of Project Additional Information for now.
                                                                          //Hence have to do the name check first, if it pass only then to rename type validation
                                                                          return (bia.Name != bia.ResolvedTargetName) && (bia.RenameTypes.Find(
                                                                              delegate(SSASRenameType t)
                                                                              {
                                                                                  // List.Find returns default(SSASRenameType), which
                                                                                  // is General, when no entry matches, so attributes
                                                                                  // without this rename type fail the comparison.
                                                                                  return (t == SSASRenameType.ProjectAdditionalInformation);
                                                                              }) == SSASRenameType.ProjectAdditionalInformation);
                                                                      }
                                                                   );

                //Cater first for the existing renamed attributes that are no longer selected
                if (additionalInfoAttribs != null && additionalInfoAttribs.Count > 0)
                {

                    foreach (BIDimensionAttribute attrib in additionalInfoAttribs)
                    {
                        ProjectAdditionalInformation selectedInfo = additionalInfos.Find(
                                delegate(ProjectAdditionalInformation pia)
                                {
                                    // Exact, case-sensitive match on Name, unlike the
                                    // case-insensitive lookup in the second loop.
                                    return pia.AdditionalInfoMappingName == attrib.Name;
                                }
                            );
                        //if name is not in additionalInfos list then it means user has unselect from the list
                        //Rename it back to its original name
                        if (selectedInfo == null)
                        {
                            // Validation mode is on only for the rename back to the attribute's
                            // own Name and is switched off right after it.
                            attrib.InValidationMode = true;
                            if (attrib.RenameTo(attrib.Name, SSASRenameType.ProjectAdditionalInformation))
                            {
                                iCount++;
                            }
                            attrib.InValidationMode = false;
                        }

                    }
                }

                // Entries without a mapping name are skipped.
                foreach (ProjectAdditionalInformation additionalInfo in additionalInfos)
                {
                    string attributeNameToFind = additionalInfo.AdditionalInfoMappingName;

                    if (string.IsNullOrEmpty(attributeNameToFind) == false)
                    {

                        //Rename the Project additional information attribute...
                        BIDimensionAttribute attrib = dim.Attributes.Find(
                            delegate(BIDimensionAttribute bidimAttri)
                            {
                                return bidimAttri.Name.ToLower() == attributeNameToFind.ToLower();
                            });

                        if (attrib != null)
                        {
                            // Marked deleted before renaming and reactivated only if RenameTo
                            // reports true, so a failed rename leaves the attribute deleted.
                            // Non-word characters are removed here, so 'Site (Ref)' fits to 'Site
                            // Ref'.
                            attrib.Deleted = true;

                            //Rename
                            //Special characters are replaced with nothing in the new name
                            bool isRenamed = attrib.RenameTo(additionalInfo.PCAnalysisFieldName, NonWordCharacterPattern, "", SSASRenameType.ProjectAdditionalInformation);
                            if (isRenamed)
                            {
                                if (attrib.Deleted)
                                {
                                    attrib.Deleted = false;
                                }

                                iCount++;
                            }

                        } //attrib

                    } //null

                } //loop additional info

            }

            return iCount;
        }

        /// <summary>
        /// Returns how many cube dimensions, attributes and hierarchies were renamed; All member
        /// name updates are not counted.
        /// </summary>
        private int SimulateConfigurableTermsRename(string cubeName, string dimensionName, string matchString, Dictionary<string, IConfigurableTerm> mappingTerms)
        {
            int iCount = 0;

            BICube cube = null;
            BICubeDimension cubeDim = null;

            LorriNo.Utility.Log.WriteTrace("Simulate Configurable Terms Rename.");

            #region  Cube and Cube Dimension
            
            // The cube branch runs only when a cube name is given. If no cube matches, the method
            // falls back to the session dimension lookup below.
            if (!string.IsNullOrEmpty(cubeName))
            {
                LorriNo.Utility.Log.WriteTrace(string.Format("Finding cube [{0}].", cubeName));

                cube = CubeSession.Cubes.Find(
                    delegate(BICube biCube)
                    {
                        return (biCube.Name.ToLower() == cubeName.ToLower());
                    }
                );

                if (cube != null)
                {
                    LorriNo.Utility.Log.WriteTrace(string.Format("Cube [{0}] found, finding cube dimension [{1}].", cubeName, dimensionName));

                    cubeDim = cube.CubeDimensions.Find(
                        delegate(BICubeDimension bicd)
                        {
                            return bicd.Name.ToLower() == dimensionName.ToLower();
                        }
                    );

                    if (cubeDim == null)
                    {
                        LorriNo.Utility.Log.WriteTrace(string.Format("Unable to find cube dimension [{0}]. Abort simulate configurable terms rename for [{0}].", dimensionName));
                        // A found cube without this cube dimension ends the whole method, so no
                        // attribute or hierarchy is renamed either.
                        return 0;
                    }

                    // The cube dimension is renamed only when the mapping has a key equal to its
                    // Name under the dictionary's comparer and that Name contains matchString.
                    if (mappingTerms.ContainsKey(cubeDim.Name))
                    {
                        string configuredTerm = mappingTerms[cubeDim.Name].ConfiguredTerm;
                        if ((configuredTerm != matchString) && cubeDim.Name.Contains(matchString))
                        {
                            // Built from Name, not the resolved name, so repeat runs give the same
                            // target. With matchString 'Project' and term 'Job', 'Project Manager'
                            // becomes 'Job Manager'.
                            string newName = cubeDim.Name.Replace(matchString, configuredTerm);
                            string oldName = cubeDim.ResolvedTargetName;

                            LorriNo.Utility.Log.WriteTrace(string.Format("Prepare Cube dimension renaming from '{0}' to '{1}'.", oldName, newName));

                            // Skips both the rename and the All member update when the target
                            // differs from the current resolved name only in letter case.
                            if (newName.ToLower() != oldName.ToLower())
                            {
                                if (cubeDim.RenameTo(newName, SSASRenameType.ProjectConfigurableTerms))
                                {
                                    LorriNo.Utility.Log.WriteTrace(string.Format("Cube dimension renamed from '{0}' to '{1}'.", oldName, newName));

                                    iCount++;
                                }
                                
                                // Uses the resolved name after the rename attempt, so a resolved
                                // 'Job Manager' gives 'All Job Managers'. This runs even when
                                // RenameTo reports false.
                                string allMemberName = "All " + cubeDim.ResolvedTargetName + "s";

                                if (cubeDim.Dimension != null)
                                {
                                    // Set only when the dimension's All member name is empty or
                                    // differs from the computed one.
                                    if (string.IsNullOrEmpty(cubeDim.Dimension.AttributeAllMemberName) ||
                                       (cubeDim.Dimension.AttributeAllMemberName != allMemberName))
                                    {
                                        LorriNo.Utility.Log.WriteTrace(string.Format("Setting AttributeAllMemberName to '{0}' for dimension ", allMemberName, cubeDim.Dimension.Name));

                                        cubeDim.SetAttributeAllMemberName(allMemberName);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion


            #region  Dimension
            
            //Rename dimension
            BIDimension dim = null;

            // With a found cube dimension its underlying dimension is used, and a null one skips
            // this part; otherwise the session dimension is looked up by name.
            if (cube != null && cubeDim != null)
            {
                dim = cubeDim.Dimension;
            }
            else
            {
                dim = CubeSession.Dimensions.Find(
                    delegate(BIDimension bid)
                    {
                        return (bid.Name.ToLower() == dimensionName.ToLower());
                    }
                );
            } 

            if (dim != null)
            {
                // Each mapping key is matched case-insensitively against both attribute and
                // hierarchy names; mappings whose term equals matchString are skipped.
                foreach (KeyValuePair<string, IConfigurableTerm> kvp in mappingTerms)
                {
                    string configuredTerm = kvp.Value.ConfiguredTerm;
                    if (matchString != configuredTerm)
                    {

                        BIDimensionAttribute attrib = dim.Attributes.Find(
                            delegate(BIDimensionAttribute bida)
                            {
                                return (bida.Name.ToLower() == kvp.Key.ToLower());
                            }
                        );

                        if (attrib != null)
                        {
                            //Rename attribute
                            string oldName = attrib.ResolvedTargetName;
                            // The target comes from the original Name, so 'Project Code' becomes
                            // 'Job Code'. When Replace finds nothing but the resolved name was
                            // changed earlier, the target is Name itself and the attribute is
                            // renamed back.
                            string newName = attrib.Name.Replace(matchString, configuredTerm);

                            if ((oldName.ToLower() != newName.ToLower()))
                            {
                                if (attrib.RenameTo(newName, SSASRenameType.ProjectConfigurableTerms))
                                {
                                    LorriNo.Utility.Log.WriteTrace(string.Format("Dimension [{2}] attribute renamed from '{0}' to '{1}'", oldName, newName, dim.Name));

                                    iCount++;
                                }
                            }
                        }

                        //Rename hierarchy
                        BIDimensionHierarchy hier = dim.Hierarchys.Find(
                            delegate(BIDimensionHierarchy bidh)
                            {
                                return (bidh.Name.ToLower() == kvp.Key.ToLower());
                            }
                        );

                        if (hier != null)
                        {
                            //Rename hierarchy
                            string oldName = hier.ResolvedTargetName;
                            string newName = hier.Name.Replace(matchString, configuredTerm);

                            if ((oldName.ToLower() != newName.ToLower()))
                            {
                                if (hier.RenameTo(newName, SSASRenameType.ProjectConfigurableTerms))
                                {
                                    LorriNo.Utility.Log.WriteTrace(string.Format("Dimension [{2}] hierarchy renamed from '{0}' to '{1}'", oldName, newName, dim.Name));

                                    iCount++;
                                }

                                // Set whenever the names differ, even if RenameTo reported false;
                                // a resolved 'Job Code' gives 'All Job Codes'.
                                string allMemberName = "All " + hier.ResolvedTargetName + "s";

                                LorriNo.Utility.Log.WriteTrace(string.Format("Setting AllMemberName to '{0}' for hierarchy [{1}]", allMemberName, hier.ResolvedTargetName));

                                hier.SetAllMemberName(allMemberName);
                            }
                        }
                    }
                }
            }

            #endregion
            return iCount;
        }

        #endregion

    }
}
