/*
 * Stores and checks one company's BI settings in an XML file that all companies share, with one
 * Company element per company under a CyraliaBI root. The constructor either migrates the older
 * name-keyed file by adding CompanyNumber attributes, creates an empty file, or refreshes stored
 * company names from the current principal's company list. LoadSettings resets every field and
 * reads the element whose CompanyNumber matches. The values go into strings, padded ArrayLists and
 * forty additional-information slots filled by reflection. Callers then edit properties, call
 * ValidateSettings, and call UpdateSettings to write the fields back. Every reader and writer
 * shares one XmlDocument, and each write saves the whole file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Diagnostics;
using Sage.MMS.SAA.Client;
using System.Reflection;
using System.Text.RegularExpressions;

namespace LorriNo
{
    /// <summary>
    /// Each instance is bound to the company number given to its constructor, and every XPath
    /// lookup, save and delete keys on that number rather than on the name. The instance holds a
    /// single XmlDocument that the constructor, LoadSettings, UpdateSettings, DeleteSettings and
    /// the Change methods all read and edit, so whatever one of them leaves in memory is what the
    /// next one works on.
    /// </summary>
    public class BISettings
    {
        /// <summary>
        /// Both files sit beside each other under the application's Databases folder. Every company
        /// shares one file, and each company is a Company element under the CyraliaBI root.
        /// </summary>
        public static readonly string OldSettingsFile = System.IO.Path.Combine(MideRio.Application.RootPath, "Databases", "settings.xml");
        /// <summary>
        /// After construction every load and save goes to this path; the older path is read only
        /// while converting, then deleted. Both values are combined from the application root path
        /// once, when the type is first used, so a later change to that root is not picked up.
        /// </summary>
        public static readonly string NewSettingsFile = System.IO.Path.Combine(MideRio.Application.RootPath, "Databases", "BISettings.xml");

        /// <summary>
        /// Set only through the CurrentSalesTradingPeriodReference setter or the
        /// CurrentSalesTradingPeriod property. UpdateSettings takes the stored Reference attribute
        /// from this object's ID, and writes an empty one while it is null.
        /// </summary>
        private AnalysisTradingPeriod oCurrentSalesTradingPeriod;
        /// <summary>
        /// Exposed only through CyraliaConnectionString: it is not read from or written to the
        /// settings file, and InitialiseSettings leaves it as it was.
        /// </summary>
        private string sCyraliaConnectionString = "";
        private string sCyraliaDBName = "";
        private string sDataWarehouseName = "";
        private string sCubeDatabaseName = "";
        private string sCurrentFinancialPeriod = "";
        private string sCurrentFinancialYear = "";
        private string sCurrentMonth = "";
        private string sCurrentYear = "";
        private string sCurrentSalesTradingPeriodID = "";
        private string sCurrentSalesTradingPeriodReference = "";
        private AnalysisTradingPeriod oCurrentPurchaseTradingPeriod = null;
        private string sCurrentPurchaseTradingPeriodID = "";
        private string sCurrentPurchaseTradingPeriodReference = "";

        /// <summary>
        /// The two band lists hold strings. After LoadSettings each has at least six entries,
        /// padded with empty strings so indexes 0 to 5 exist; UpdateSettings rebuilds each from the
        /// non-blank band properties only, so afterwards it may be shorter.
        /// </summary>
        private ArrayList salesDiscountBands = new ArrayList();
        private ArrayList purchaseDiscountBands = new ArrayList();
        /// <summary>
        /// The analysis-code lists are only reset by InitialiseSettings and exposed through
        /// properties; no part of the settings file is read into them or written from them here.
        /// </summary>
        private ArrayList salesAnalysisCodes = new ArrayList();
        private ArrayList purchaseAnalysisCodes = new ArrayList();
        /// <summary>
        /// After LoadSettings this holds every stored category name in document order, padded with
        /// empty strings to at least ten entries; UpdateSettings clears it and refills it from the
        /// ten SearchCategory properties, skipping blanks.
        /// </summary>
        private ArrayList searchCategories = new ArrayList();
        /// <summary>
        /// The trading-period lists start as null and are supplied by the caller. The reference
        /// setters search them for a match and do nothing when they are null, and
        /// InitialiseSettings does not touch them, so they survive a reload.
        /// </summary>
        private ArrayList salesTradingPeriods;
        private ArrayList purchaseTradingPeriods;
        private string sDefaultPLLayout = "";
        private string sDefaultBSLayout = "";
        //Searches
        private string sSearchCategory1 = "";
        /// <summary>
        /// The ten category slots are what ValidateSettings and UpdateSettings read. Only non-blank
        /// slots are written, in slot order, so gaps close up after a save and reload: slots 1 to 3
        /// holding "A", "" and "B" come back as "A", "B" and "".
        /// </summary>
        private string sSearchCategory2 = "";
        private string sSearchCategory3 = "";
        private string sSearchCategory4 = "";
        private string sSearchCategory5 = "";
        private string sSearchCategory6 = "";
        private string sSearchCategory7 = "";
        private string sSearchCategory8 = "";
        private string sSearchCategory9 = "";
        private string sSearchCategory10 = "";
        //Sales Bands
        private string sSalesDiscountBand1 = "";
        /// <summary>
        /// The six sales and six purchase band slots follow the same rule as the categories: blanks
        /// are not written, so values move down to fill gaps on the next load. ValidateSettings
        /// also drops blanks before checking order, so "5", "" and "20" is checked as 5 then 20.
        /// </summary>
        private string sSalesDiscountBand2 = "";
        private string sSalesDiscountBand3 = "";
        private string sSalesDiscountBand4 = "";
        private string sSalesDiscountBand5 = "";
        private string sSalesDiscountBand6 = "";
        //Purchase Bands
        private string sPurchaseDiscountBand1 = "";
        private string sPurchaseDiscountBand2 = "";
        private string sPurchaseDiscountBand3 = "";
        private string sPurchaseDiscountBand4 = "";
        private string sPurchaseDiscountBand5 = "";
        private string sPurchaseDiscountBand6 = "";

        //Common Criteria
        private string sStartDate = "";
        /// <summary>
        /// The dates and run type are kept exactly as the strings found in the Dates and RunType
        /// elements; nothing here parses or checks them.
        /// </summary>
        private string sEndDate = "";
        private string sRunType = "";

        #region AdditionalInformation
        private string _companyName = "";
        private string _companyNumber = "";
        /// <summary>
        /// Starts true and changes only through the ValidSetting property; no method here reads or
        /// sets it.
        /// </summary>
        private bool _validSetting = true;
        /// <summary>
        /// The five view flags are written as bool.ToString gives them, "True" or "False".
        /// LoadSettings treats any stored value other than exactly "False" or empty as true, so a
        /// hand-edited "false" or "0" loads as true.
        /// </summary>
        private bool _bShowNamedSOPAnalysisCodesOnly = false;
        private bool _bShowNamedPOPAnalysisCodesOnly = false;
        private bool _bShowNamedCustomerAnalysisCodesOnly = false;
        private bool _bShowNamedSupplierAnalysisCodesOnly = false;
        private bool _bShowNamedStockAnalysisCodesOnly = false;

        // xml document that hold all the settings
        private XmlDocument xmlDoc;

        #endregion

        #region Private List and field vairables
        /// <summary>
        /// Created empty on first use by the Errors getter; nothing in this class adds to it.
        /// </summary>
        private List<string> _errors;
        /// <summary>
        /// The caller's reference list of additional-information fields. Assigning it through
        /// AdditionalInfosRef triggers SyncAdditionalInfo; InitialiseSettings replaces the field
        /// directly with an empty list, which skips that sync.
        /// </summary>
        private List<ProjectAdditionalInformation> _additionalInfosRef;
        /// <summary>
        /// Forty fixed slots: ten dates, ten texts, five numbers, five times, five yes/no and five
        /// IDs. A slot counts as selected whenever its PCAnalysisFieldID is not -1. LoadSettings
        /// fills slots by reflection, matching the stored AdditionalInfoMappingName to the public
        /// property name, so those property names double as keys in the settings file.
        /// </summary>
        private ProjectAdditionalInformation _XDate1;
        private ProjectAdditionalInformation _XDate2;
        private ProjectAdditionalInformation _XDate3;
        private ProjectAdditionalInformation _XDate4;
        private ProjectAdditionalInformation _XDate5;
        private ProjectAdditionalInformation _XDate6;
        private ProjectAdditionalInformation _XDate7;
        private ProjectAdditionalInformation _XDate8;
        private ProjectAdditionalInformation _XDate9;
        private ProjectAdditionalInformation _XDate10;
        private ProjectAdditionalInformation _XText1;
        private ProjectAdditionalInformation _XText2;
        private ProjectAdditionalInformation _XText3;
        private ProjectAdditionalInformation _XText4;
        private ProjectAdditionalInformation _XText5;
        private ProjectAdditionalInformation _XText7;
        private ProjectAdditionalInformation _XText8;
        private ProjectAdditionalInformation _XText6;
        private ProjectAdditionalInformation _XText9;
        private ProjectAdditionalInformation _XText10;
        private ProjectAdditionalInformation _XNum1;
        private ProjectAdditionalInformation _XNum2;
        private ProjectAdditionalInformation _XNum3;
        private ProjectAdditionalInformation _XNum4;
        private ProjectAdditionalInformation _XNum5;
        private ProjectAdditionalInformation _XTime1;
        private ProjectAdditionalInformation _XTime2;
        private ProjectAdditionalInformation _XTime3;
        private ProjectAdditionalInformation _XTime4;
        private ProjectAdditionalInformation _XTime5;
        private ProjectAdditionalInformation _XYesNo1;
        private ProjectAdditionalInformation _XYesNo2;
        private ProjectAdditionalInformation _XYesNo3;
        private ProjectAdditionalInformation _XYesNo4;
        private ProjectAdditionalInformation _XYesNo5;
        private ProjectAdditionalInformation _XID1;
        private ProjectAdditionalInformation _XID2;
        private ProjectAdditionalInformation _XID3;
        private ProjectAdditionalInformation _XID4;
        private ProjectAdditionalInformation _XID5;
        #endregion

        #region Public functions and Properties

        /// <summary>
        /// Whichever path it takes, this leaves the XmlDocument matching the file on disk, but it
        /// does not read this company's values; LoadSettings must run before the properties hold
        /// stored data.
        /// </summary>
        public BISettings(string companyName, string companyNumber)
        {
            xmlDoc = new XmlDocument();
            // With no resolver, loading the file does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            _companyNumber = companyNumber;
            _companyName = companyName;
            // Conversion and creation report true; only when an existing new-format file was left
            // untouched are the stored company names refreshed, which also loads that file into
            // xmlDoc.
            if (!ConvertSettingsFile())
            {
                UpdateCompanyNames();
            }
        }

        /// <summary>
        /// Loads the settings file and, for each company the current principal can see, finds its
        /// element by number and overwrites the Name attribute when it differs. Companies with no
        /// element and elements with no Name attribute are left alone. The file is saved only when
        /// at least one name changed, so an unchanged file is not rewritten.
        /// </summary>
        private void UpdateCompanyNames()
        {
            bool bSaveFile = false;
            XPathNodeIterator xpni;
            XPathNavigator nav;

            string currentName = "";
            // Loading from disk here makes xmlDoc mirror the file before any name change is
            // applied to it.
            xmlDoc.Load(BISettings.NewSettingsFile);
            nav = xmlDoc.CreateNavigator();
            IEnumerable<Company> companies = SAAClientAPI.CurrentPrincipal.Companies;
            foreach (Company company in companies)
            {
                xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(company.CompanyNumber.ToString()) + "]");
                if (xpni.MoveNext())
                {
                    currentName = xpni.Current.GetAttribute("Name", "");
                    if (company.CompanyName != currentName)
                    {
                        // Moving the iterator's current navigator onto the attribute does not
                        // affect the next company, which starts with a fresh Select.
                        if (xpni.Current.MoveToAttribute("Name", ""))
                        {
                            xpni.Current.SetValue(company.CompanyName);
                            bSaveFile = true;
                        }
                    }
                }
            }
            if (bSaveFile)
            {
                xmlDoc.Save(BISettings.NewSettingsFile);
            }

        }

        /// <summary>
        /// Runs in two steps. If the older file exists, each company the current principal sees is
        /// matched by Name and its element gains a CompanyNumber attribute. The result is saved to
        /// the new path, replacing any file there, and the old file is deleted. Then, if there is
        /// still no new file, an empty one is created. Returns true when either step ran.
        /// </summary>
        private bool ConvertSettingsFile()
        {
            bool isConverted = false;
            if (File.Exists(BISettings.OldSettingsFile))
            {
                XPathNodeIterator xpni;
                XPathNavigator nav;
                IEnumerable<Company> companies = SAAClientAPI.CurrentPrincipal.Companies;
                xmlDoc.Load(BISettings.OldSettingsFile);
                nav = xmlDoc.CreateNavigator();
                foreach (Company company in companies)
                {
                    // The older file has no company numbers, so the name is the only key;
                    // XPathLiteral keeps quotes in a name from breaking the expression.
                    xpni = nav.Select("/CyraliaBI/Company[@Name=" + XPathLiteral(company.CompanyName) + "]");
                    if (xpni!=null)
                    {
                        xpni.MoveNext();
                        // The root-node check is what separates a company with no matching element
                        // from a match, so only matched elements receive the number.
                        if (xpni.Current.NodeType!= XPathNodeType.Root)
                        {
                            xpni.Current.CreateAttribute("", "CompanyNumber", "", company.CompanyNumber.ToString());
                        }
                    }
                }
                // Saving before deleting means the old file is removed only once the new one is
                // written; if the save throws, the old file remains and the next construction
                // tries the conversion again.
                xmlDoc.Save(BISettings.NewSettingsFile);
                File.Delete(BISettings.OldSettingsFile);
                isConverted = true;
            }
            // Also covers a first run with neither file. SaveSettingsFile replaces xmlDoc with a
            // bare CyraliaBI root, so the instance then holds no companies.
            if (!File.Exists(BISettings.NewSettingsFile))
            {
                SaveSettingsFile(BISettings.NewSettingsFile);
                isConverted = true;
            }
            return isConverted;
        }

        /// <summary>
        /// Puts every field LoadSettings reads back to its empty value, so a company whose element
        /// lacks some children does not keep values from an earlier load. The individual category
        /// and band slots, the company name and number, the connection string and the
        /// trading-period lists are not reset here.
        /// </summary>
        private void InitialiseSettings()
        {
            //Initialise view options
            _bShowNamedSOPAnalysisCodesOnly = false;
            _bShowNamedPOPAnalysisCodesOnly = false;
            _bShowNamedCustomerAnalysisCodesOnly = false;
            _bShowNamedSupplierAnalysisCodesOnly = false;
            _bShowNamedStockAnalysisCodesOnly = false;

            sCyraliaDBName = "";
            sCubeDatabaseName = "";
            sDataWarehouseName = "";
            sCurrentFinancialPeriod = "";
            sCurrentFinancialYear = "";
            sCurrentMonth = "";
            sCurrentYear = "";
            sCurrentSalesTradingPeriodID = "";
            sCurrentSalesTradingPeriodReference = "";
            oCurrentSalesTradingPeriod = null;
            sCurrentPurchaseTradingPeriodID = "";
            sCurrentPurchaseTradingPeriodReference = "";
            oCurrentPurchaseTradingPeriod = null;
            sDefaultBSLayout = "";
            sDefaultPLLayout = "";
            //Searches
            searchCategories = new ArrayList();
            salesAnalysisCodes = new ArrayList();
            purchaseAnalysisCodes = new ArrayList();

            //Bands
            salesDiscountBands = new ArrayList();
            //Purchase Bands
            purchaseDiscountBands = new ArrayList();

            sStartDate = "";
            sEndDate = "";
            sRunType = "";

            //Project Additional Information
            _additionalInfosRef = new List<ProjectAdditionalInformation>();

            // Fresh slot objects mean that slot objects handed to callers earlier are detached
            // from this instance, not cleared.
            _XDate1 = new ProjectAdditionalInformation();
            _XDate2 = new ProjectAdditionalInformation();
            _XDate3 = new ProjectAdditionalInformation();
            _XDate4 = new ProjectAdditionalInformation();
            _XDate5 = new ProjectAdditionalInformation();
            _XDate6 = new ProjectAdditionalInformation();
            _XDate7 = new ProjectAdditionalInformation();
            _XDate8 = new ProjectAdditionalInformation();
            _XDate9 = new ProjectAdditionalInformation();
            _XDate10 = new ProjectAdditionalInformation();
            _XText1 = new ProjectAdditionalInformation();
            _XText2 = new ProjectAdditionalInformation();
            _XText3 = new ProjectAdditionalInformation();
            _XText4 = new ProjectAdditionalInformation();
            _XText5 = new ProjectAdditionalInformation();
            _XText7 = new ProjectAdditionalInformation();
            _XText8 = new ProjectAdditionalInformation();
            _XText6 = new ProjectAdditionalInformation();
            _XText9 = new ProjectAdditionalInformation();
            _XText10 = new ProjectAdditionalInformation();
            _XNum1 = new ProjectAdditionalInformation();
            _XNum2 = new ProjectAdditionalInformation();
            _XNum3 = new ProjectAdditionalInformation();
            _XNum4 = new ProjectAdditionalInformation();
            _XNum5 = new ProjectAdditionalInformation();
            _XTime1 = new ProjectAdditionalInformation();
            _XTime2 = new ProjectAdditionalInformation();
            _XTime3 = new ProjectAdditionalInformation();
            _XTime4 = new ProjectAdditionalInformation();
            _XTime5 = new ProjectAdditionalInformation();
            _XYesNo1 = new ProjectAdditionalInformation();
            _XYesNo2 = new ProjectAdditionalInformation();
            _XYesNo3 = new ProjectAdditionalInformation();
            _XYesNo4 = new ProjectAdditionalInformation();
            _XYesNo5 = new ProjectAdditionalInformation();
            _XID1 = new ProjectAdditionalInformation();
            _XID2 = new ProjectAdditionalInformation();
            _XID3 = new ProjectAdditionalInformation();
            _XID4 = new ProjectAdditionalInformation();
            _XID5 = new ProjectAdditionalInformation();
        }

        /// <summary>
        /// Walks the list from the last entry back to the first. Blank entries count as zero, and
        /// zeros are skipped until the first non-zero value from the end is found. After that each
        /// earlier value must be strictly smaller, so bands must rise from first to last. Example:
        /// "5", "10", "20" passes (20, then 10 &lt; 20, then 5 &lt; 10); "10", "10" fails on
        /// ordering; "5", "0" passes because the trailing zero is skipped. An empty list passes.
        /// </summary>
        private bool ValidateDiscountBands(ArrayList DiscountBands, out string ErrorMessage)
        {
            bool Result = true;
            int PrevValue = -1;
            int Value = 0;
            bool Error = false;
            bool gotFirstValue = false;
            ErrorMessage = "";

            for (int i = DiscountBands.Count; i > 0; i--)
            {
                if (DiscountBands[i - 1].ToString() == "")
                {
                    Value = 0;
                }
                else
                {
                    try
                    {
                        // Convert.ToInt32 on a string allows surrounding spaces but rejects
                        // decimals, words and values beyond the int range; any of those lands in
                        // the catch. Example: "7.5" or "99999999999" gives the numeric error,
                        // while a string of only spaces is treated as zero.
                        Value = Convert.ToInt32(DiscountBands[i - 1]);
                    }
                    catch
                    {
                        if (DiscountBands[i - 1].ToString().Trim() == "")
                        {
                            Value = 0;
                        }
                        else
                        {
                            Error = true;
                            ErrorMessage = "Discount Bands must be numeric integer values or blank";
                            break;
                        }
                    }
                }
                
                // Checked before ordering, so "-3" reports the negative-value message even if it
                // is also out of order.
                if (Value < 0)
                {
                    Error = true;
                    ErrorMessage = "Negative Discount Bands are not allowed";
                    break;
                }

                if ((!gotFirstValue) && (Value != 0))
                {
                    gotFirstValue = true;
                    PrevValue = Value;
                }
                else if (gotFirstValue)
                {
                    // Equal values fail as well as a larger value before a smaller one. Once a
                    // first value is found, a zero still passes (0 is below any positive previous
                    // value), but it then makes any earlier positive value fail.
                    if (Value >= PrevValue)
                    {
                        Error = true;
                        ErrorMessage = "Error in ordering of Discount Bands";
                        break;
                    }
                    PrevValue = Value;
                }
            }
            Result = !Error;
            return Result;
        }

        /// <summary>
        /// Rejects a name that appears twice among the non-blank entries; any number of blanks is
        /// allowed. The comparison is exact and case-sensitive, so "A", "", "a" passes but "A", "",
        /// "A" fails. The scan stops at the first repeat, and an empty list passes.
        /// </summary>
        private bool ValidateSearchCategories(ArrayList searchCategories, out string ErrorMessage)
        {
            bool Result = true;
            bool Error = false;
            ErrorMessage = "";
            ArrayList sList = new ArrayList();

            for (int i = 0; i < searchCategories.Count; i++)
            {
                if (searchCategories[i].ToString() != "")
                {
                    for (int j = 0; j < sList.Count; j++)
                    {
                        if (searchCategories[i].ToString() == sList[j].ToString())
                        {
                            Error = true;
                            ErrorMessage = "Search Categories can only be selected once";
                        }
                    }
                    if (Error)
                    {
                        break;
                    }
                    sList.Add(searchCategories[i].ToString());
                }
            }
            Result = !Error;
            return Result;
        }

        /// <summary>
        /// Same rule as the category check, applied to a list of analysis codes: blanks ignored,
        /// exact case-sensitive comparison, stop at the first repeat.
        /// </summary>
        private bool ValidateAnalysisCodes(ArrayList analysisCodes, out string ErrorMessage)
        {
            bool Result = true;
            bool Error = false;
            ErrorMessage = "";
            ArrayList sList = new ArrayList();

            for (int i = 0; i < analysisCodes.Count; i++)
            {
                if (analysisCodes[i].ToString() != "")
                {
                    for (int j = 0; j < sList.Count; j++)
                    {
                        if (analysisCodes[i].ToString() == sList[j].ToString())
                        {
                            Error = true;
                            ErrorMessage = "Analysis codes can only be selected once";
                        }
                    }
                    if (Error)
                    {
                        break;
                    }
                    sList.Add(analysisCodes[i].ToString());
                }
            }
            Result = !Error;
            return Result;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the test reads as both set or both empty. Period
        /// "3" with an empty year fails; both empty passes.
        /// </summary>
        private bool ValidateCurrentPeriod(out string ErrorMessage)
        {
            bool Result = false;
            ErrorMessage = string.Empty;
            if ((!string.IsNullOrEmpty(CurrentFinancialPeriod)) && (!string.IsNullOrEmpty(CurrentFinancialYear)) ||
                (string.IsNullOrEmpty(CurrentFinancialPeriod)) && (string.IsNullOrEmpty(CurrentFinancialYear))
                )
            {
                Result = true;
            }
            else
            {
                ErrorMessage = "Current Financial Period needs both Period and Year to be set.";
            }
            return Result;
        }

        /// <summary>
        /// Same pairing rule for the calendar month and year: Month "4" with Year "" fails, both
        /// blank passes.
        /// </summary>
        private bool ValidateCalendarMonth(out string ErrorMessage)
        {
            bool Result = false;
            ErrorMessage = string.Empty;
            if ((!string.IsNullOrEmpty(CurrentMonth)) && (!string.IsNullOrEmpty(CurrentYear)) ||
                (string.IsNullOrEmpty(CurrentMonth)) && (string.IsNullOrEmpty(CurrentYear))
                )
            {
                Result = true;
            }
            else
            {
                ErrorMessage = "Current Calendar Month needs both Month and Year to be set.";
            }
            return Result;
        }

        /// <summary>
        /// Runs three checks over the selected slots in GetProjectAdditionalInfoList order and
        /// reports all of them rather than stopping at the first. Each field name is stripped of
        /// every character other than ASCII letters, digits and whitespace, then trimmed. A name
        /// that strips to nothing is invalid; a stripped name equal, ignoring case, to that of an
        /// earlier accepted slot is a clash; a PCAnalysisFieldID seen before is a duplicate.
        /// Messages are keyed by field ID, so each ID appears at most once per kind.
        /// </summary>
        private bool ValidateAdditionalInformation(out string ErrorMessage)
        {
            Regex stripper = new Regex(@"[^a-zA-Z0-9\s]");
            ErrorMessage = string.Empty;
            bool error = false;

            List<ProjectAdditionalInformation> aiParams = GetProjectAdditionalInfoList();
            Dictionary<int, ProjectAdditionalInformation> selectedAIDictionary = new Dictionary<int, ProjectAdditionalInformation>();
            Dictionary<int, string> duplicatesDictionary = new Dictionary<int, string>();
            Dictionary<int, string> invalidNameDictionary = new Dictionary<int, string>();
            Dictionary<int, string> invalidAfterStripping = new Dictionary<int, string>();
            foreach (ProjectAdditionalInformation aiParam in aiParams)
            {
                // Inner spaces survive stripping, so "Cost/Code" and "CostCode" clash while "Cost
                // Code" and "CostCode" do not.
                string processed = stripper.Replace(aiParam.PCAnalysisFieldName, "").Trim();
                if (processed.Trim().Length == 0)
                {
                    error = true;
                    if (!invalidAfterStripping.ContainsKey(aiParam.PCAnalysisFieldID))
                    {
                        invalidAfterStripping.Add(aiParam.PCAnalysisFieldID,
                            string.Format("- Field name \"{0}\" is not valid after removing invalid charactors from \"{1}\".",
                            processed,
                            aiParam.PCAnalysisFieldName));
                    }
                }
                if (!string.IsNullOrEmpty(processed))
                {
                    // Only the first slot seen for each field ID is in selectedAIDictionary. A
                    // second slot with the same ID and name matches that first one here, so it is
                    // reported both as a name clash and, below, as a duplicate.
                    foreach (KeyValuePair<int, ProjectAdditionalInformation> selectedAI in selectedAIDictionary)
                    {
                        if (stripper.Replace(selectedAI.Value.PCAnalysisFieldName, "").Trim().ToLower() == processed.ToLower())
                        {
                            error = true;
                            if (!invalidNameDictionary.ContainsKey(aiParam.PCAnalysisFieldID))
                            {
                                invalidNameDictionary.Add(
                                    aiParam.PCAnalysisFieldID, 
                                    string.Format("- \"{0}\" would have the same name as \"{1}\".", aiParam.PCAnalysisFieldName, selectedAI.Value.PCAnalysisFieldName, processed)
                                    );
                            }
                            break;
                        }
                    }
                }
                if (selectedAIDictionary.ContainsKey(aiParam.PCAnalysisFieldID))
                {
                    error = true;
                    if (!duplicatesDictionary.ContainsKey(aiParam.PCAnalysisFieldID))
                    {
                        duplicatesDictionary.Add(aiParam.PCAnalysisFieldID,
                            string.Format(" - \"{0}\" of type [{1}]", aiParam.PCAnalysisFieldName, aiParam.PCAnalysisFieldTypeName));
                    }
                }
                else
                {
                    selectedAIDictionary.Add(aiParam.PCAnalysisFieldID, aiParam);
                }
            }
            // The duplicate block is assigned and the other two blocks are appended after it, so
            // one message can carry all three blocks in this order.
            if (duplicatesDictionary.Count > 0)
            {
                StringBuilder duplicationSB = new StringBuilder();
                duplicationSB.AppendLine("Additional information can only be selected once.");
                duplicationSB.AppendLine("Please remove duplicated selections before saving.");
                duplicationSB.AppendLine("");
                foreach (KeyValuePair<int, string> selectedAI in duplicatesDictionary)
                {
                    duplicationSB.AppendLine(selectedAI.Value);
                }
                duplicationSB.AppendLine("");
                ErrorMessage = duplicationSB.ToString();
            }
            if (invalidAfterStripping.Count > 0)
            {
                StringBuilder stripperSB = new StringBuilder();
                stripperSB.AppendLine("Additional information field contains invalid charactors.");
                stripperSB.AppendLine(@"Field name must not contail . , ; ' ` : / \ * | ? "" & % $ ! + = [ ] { } < > charactors");
                stripperSB.AppendLine("Please make necessary change in Sage 200 application and try again.");
                stripperSB.AppendLine("");
                foreach (KeyValuePair<int, string> selectedAI in invalidAfterStripping)
                {
                    stripperSB.AppendLine(selectedAI.Value);
                }
                ErrorMessage += stripperSB.ToString();
            }
            if (invalidNameDictionary.Count > 0)
            {
                StringBuilder duplicationSB = new StringBuilder();
                duplicationSB.AppendLine("Duplicated additional information field.");
                duplicationSB.AppendLine(@"After stripping off invalid charactors for additional information . , ; ' ` : / \ * | ? "" & % $ ! + = [ ] { } < >");
                duplicationSB.AppendLine("Following selections would result in duplication in additional information field name.");
                duplicationSB.AppendLine("Please de-select or make necessary changes in Sage 200 application and try again.");
                duplicationSB.AppendLine("");
                foreach (KeyValuePair<int, string> selectedAI in invalidNameDictionary)
                {
                    duplicationSB.AppendLine(selectedAI.Value);
                }
                ErrorMessage += duplicationSB.ToString();
            }
            return !error;
        }
        #endregion


        /// <summary>
        /// Escapes the five XML special characters because values are spliced into markup strings
        /// that AppendChild and ReplaceSelf parse. The ampersand must go first: "&lt;" becomes
        /// "&amp;lt;", and replacing &amp; afterwards would turn that into "&amp;amp;lt;". Example:
        /// "R&amp;D" becomes "R&amp;amp;D", which reads back as "R&amp;D".
        /// </summary>
        private string CheckXml(string inxml)
        {
            string outxml = inxml;
            outxml = outxml.Replace("&", "&amp;");
            outxml = outxml.Replace("<", "&lt;");
            outxml = outxml.Replace(">", "&gt;");
            outxml = outxml.Replace("\"", "&quot;");
            outxml = outxml.Replace("'", "&apos;");
            return outxml;
        }

        /// <summary>
        /// XPath 1.0 string literals have no escape character, so the quote style is chosen to fit
        /// the value. O'Brien is wrapped in double quotes. A value holding both kinds, a'b"c,
        /// becomes concat('a',"'",'b"c'), joining the pieces around each apostrophe. Null is
        /// treated as empty and yields ''.
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (value == null)
            {
                value = "";
            }
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Always reloads the file from disk into xmlDoc, so edits made in memory and not yet saved
        /// are discarded. Fields are reset first; when no element has this company's number the
        /// method returns false and they stay empty. Otherwise every child element is optional, and
        /// a missing element or attribute leaves its field as "", since GetAttribute returns an
        /// empty string for an absent attribute.
        /// </summary>
        public bool LoadSettings()
        {
            bool bRes = true;

            InitialiseSettings();

            xmlDoc.Load(BISettings.NewSettingsFile);
            XPathNavigator nav = xmlDoc.CreateNavigator();

            XPathNodeIterator xpni;
            string slookupCompany = _companyNumber;
            xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(slookupCompany) + "]");
            // An empty company number is only reported through Trace; the method carries on and
            // looks for an element whose CompanyNumber is empty.
            Trace.Assert(_companyNumber != "", "Company number has not been set !");
            if (xpni.MoveNext())
            {
                XPathNodeIterator desc;
                XPathNavigator row = xpni.Current;
                desc = row.Select("CyraliaDB");
                if (desc.MoveNext())
                {
                    sCyraliaDBName = desc.Current.GetAttribute("Name", "");
                }

                desc = row.Select("DWHDB");
                if (desc.MoveNext())
                {
                    sDataWarehouseName = desc.Current.GetAttribute("Name", "");
                }

                desc = row.Select("CubeDatabase");
                if (desc.MoveNext())
                {
                    sCubeDatabaseName = desc.Current.GetAttribute("Name", "");
                }

                desc = row.Select("CurrentPeriod");
                if (desc.MoveNext())
                {
                    sCurrentFinancialPeriod = desc.Current.GetAttribute("Period", "");
                    sCurrentFinancialYear = desc.Current.GetAttribute("Year", "");
                }
                desc = row.Select("CurrentMonth");
                if (desc.MoveNext())
                {
                    sCurrentMonth = desc.Current.GetAttribute("Month", "");
                    sCurrentYear = desc.Current.GetAttribute("Year", "");
                }
                desc = row.Select("CurrentSLTradingPeriod");
                if (desc.MoveNext())
                {
                    // The stored reference goes into CurrentSalesTradingPeriodID only. The period
                    // object and the Reference property stay unset until the caller assigns
                    // CurrentSalesTradingPeriodReference, whose match needs SalesTradingPeriods to
                    // be set first.
                    CurrentSalesTradingPeriodID = desc.Current.GetAttribute("Reference", "");
                }
                desc = row.Select("CurrentPLTradingPeriod");
                if (desc.MoveNext())
                {
                    CurrentPurchaseTradingPeriodID = desc.Current.GetAttribute("Reference", "");
                }
                desc = row.Select("DefaultBSLayout");
                if (desc.MoveNext())
                {
                    sDefaultBSLayout = desc.Current.GetAttribute("Name", "");
                }
                desc = row.Select("DefaultPLLayout");
                if (desc.MoveNext())
                {
                    sDefaultPLLayout = desc.Current.GetAttribute("Name", "");
                }
                desc = row.Select("Dates");
                if (desc.MoveNext())
                {
                    sStartDate = desc.Current.GetAttribute("StartDate", "");
                    sEndDate = desc.Current.GetAttribute("EndDate", "");
                }
                desc = row.Select("RunType");
                if (desc.MoveNext())
                {
                    sRunType = desc.Current.GetAttribute("Type", "");
                }
                string sAttValue = "";


                desc = row.Select("ShowNamedSOPAnalysisCodesOnly");
                if (desc.MoveNext())
                {
                    sAttValue = desc.Current.GetAttribute("Value", "");
                    // Example: "True" or "yes" gives true; "False" or a missing attribute gives
                    // false.
                    _bShowNamedSOPAnalysisCodesOnly = !((sAttValue == "False") || (sAttValue == "")) ? true : false;
                }
                desc = row.Select("ShowNamedPOPAnalysisCodesOnly");
                if (desc.MoveNext())
                {
                    sAttValue = desc.Current.GetAttribute("Value", "");
                    _bShowNamedPOPAnalysisCodesOnly = !((sAttValue == "False") || (sAttValue == "")) ? true : false;
                }
                desc = row.Select("ShowNamedCustomerAnalysisCodesOnly");
                if (desc.MoveNext())
                {
                    sAttValue = desc.Current.GetAttribute("Value", "");
                    _bShowNamedCustomerAnalysisCodesOnly = !((sAttValue == "False") || (sAttValue == "")) ? true : false;
                }
                desc = row.Select("ShowNamedSupplierAnalysisCodesOnly");
                if (desc.MoveNext())
                {
                    sAttValue = desc.Current.GetAttribute("Value", "");
                    _bShowNamedSupplierAnalysisCodesOnly = !((sAttValue == "False") || (sAttValue == "")) ? true : false;
                }
                desc = row.Select("ShowNamedStockAnalysisCodesOnly");
                if (desc.MoveNext())
                {
                    sAttValue = desc.Current.GetAttribute("Value", "");
                    _bShowNamedStockAnalysisCodesOnly = !((sAttValue == "False") || (sAttValue == "")) ? true : false;
                }

                // Names are read in document order. More than ten stored names all stay in the
                // list, but only the first ten reach the category slots.
                desc = row.Select("SearchCategoryNames/SearchCategoryName/Name");
                while (desc.MoveNext())
                {
                    searchCategories.Add(desc.Current.Value);
                }
                // Pads up to ten so the indexes below exist: with three stored names, seven empty
                // strings are appended.
                for (int i = 1; i <= 10; i++)
                {
                    if (i > searchCategories.Count)
                    {
                        searchCategories.Add("");
                    }
                }
                SearchCategory1 = searchCategories[0].ToString();
                SearchCategory2 = searchCategories[1].ToString();
                SearchCategory3 = searchCategories[2].ToString();
                SearchCategory4 = searchCategories[3].ToString();
                SearchCategory5 = searchCategories[4].ToString();
                SearchCategory6 = searchCategories[5].ToString();
                SearchCategory7 = searchCategories[6].ToString();
                SearchCategory8 = searchCategories[7].ToString();
                SearchCategory9 = searchCategories[8].ToString();
                SearchCategory10 = searchCategories[9].ToString();

                //Additional Information
                desc = row.Select("AdditionalInformations/AdditionalInformation");
                XPathNavigator rowW;
                XPathNodeIterator desc2;
                ProjectAdditionalInformation info;
                XPathNavigator atributeUnderAI;
                while (desc.MoveNext())
                {
                    rowW = desc.Current;
                    // SelectDescendants with false walks every element below this one, not only
                    // direct children, and excludes the element itself; unknown element names fall
                    // to the default case and are ignored.
                    desc2 = rowW.SelectDescendants(XPathNodeType.Element, false);
                    info = new ProjectAdditionalInformation();
                    while (desc2.MoveNext())
                    {
                        atributeUnderAI = desc2.Current;
                        switch (atributeUnderAI.Name)
                        {
                            case "Module":
                                info.Module = desc2.Current.Value;
                                break;
                            case "PCAnalysisFieldID":
                                // ValueAsInt needs integer text; anything else makes it throw and
                                // the load stops at this entry.
                                info.PCAnalysisFieldID = desc2.Current.ValueAsInt;
                                break;
                            case "PCAnalysisFieldTypeID":
                                info.PCAnalysisFieldTypeID = desc2.Current.ValueAsInt;
                                break;
                            case "AdditionalInfoMappingName":
                                info.AdditionalInfoMappingName = desc2.Current.Value;
                                break;
                            default:
                                break;
                        }
                    }
                    // An entry with no mapping name is dropped. Otherwise the object goes into the
                    // public slot property whose name equals the mapping name, for example
                    // "XText3" into XText3. A name that matches no property changes nothing, and a
                    // later entry with the same name replaces an earlier one.
                    if (!string.IsNullOrEmpty(info.AdditionalInfoMappingName))
                    {
                        SetAdditionalInfoPropertyValue(info);
                    }
                }

                // The band lists follow the category pattern with six slots: values read in order,
                // then padded so indexes 0 to 5 exist, then copied into the band properties.
                desc = row.Select("SalesDiscountBands/DiscountBand/UpperValue");
                while (desc.MoveNext())
                {
                    salesDiscountBands.Add(desc.Current.Value);
                }
                for (int i = 1; i <= 6; i++)
                {
                    if (i > salesDiscountBands.Count)
                    {
                        salesDiscountBands.Add("");
                    }
                }
                SalesDiscountBand1 = salesDiscountBands[0].ToString();
                SalesDiscountBand2 = salesDiscountBands[1].ToString();
                SalesDiscountBand3 = salesDiscountBands[2].ToString();
                SalesDiscountBand4 = salesDiscountBands[3].ToString();
                SalesDiscountBand5 = salesDiscountBands[4].ToString();
                SalesDiscountBand6 = salesDiscountBands[5].ToString();

                desc = row.Select("PurchaseDiscountBands/DiscountBand/UpperValue");
                while (desc.MoveNext())
                {
                    purchaseDiscountBands.Add(desc.Current.Value);
                }
                for (int i = 1; i <= 6; i++)
                {
                    if (i > purchaseDiscountBands.Count)
                    {
                        purchaseDiscountBands.Add("");
                    }
                }
                PurchaseDiscountBand1 = purchaseDiscountBands[0].ToString();
                PurchaseDiscountBand2 = purchaseDiscountBands[1].ToString();
                PurchaseDiscountBand3 = purchaseDiscountBands[2].ToString();
                PurchaseDiscountBand4 = purchaseDiscountBands[3].ToString();
                PurchaseDiscountBand5 = purchaseDiscountBands[4].ToString();
                PurchaseDiscountBand6 = purchaseDiscountBands[5].ToString();

            }
            else
            {
                // The reset fields stay empty, but the category and band slots are not reassigned
                // on this path and keep whatever they held before.
                bRes = false;
            }
            return bRes;
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure: sales bands, purchase
        /// bands, search categories, financial period, calendar month, then additional information.
        /// ErrorMessage is the message of the last check that ran, so it is empty when all pass.
        /// Nothing is saved or changed here.
        /// </summary>
        public bool ValidateSettings(out string ErrorMessage)
        {
            bool Result = true;
            string sErrorMessage = "";

            ArrayList values;
            values = new ArrayList();

            // Only non-blank band slots are collected, so the validator never sees blanks from
            // here and checks the remaining values as one sequence: "30", "", "20" is checked as
            // 30 then 20 and fails on ordering.
            if (SalesDiscountBand1 != "")
            {
                values.Add(SalesDiscountBand1);
            }
            if (SalesDiscountBand2 != "")
            {
                values.Add(SalesDiscountBand2);
            }
            if (SalesDiscountBand3 != "")
            {
                values.Add(SalesDiscountBand3);
            }
            if (SalesDiscountBand4 != "")
            {
                values.Add(SalesDiscountBand4);
            }
            if (SalesDiscountBand5 != "")
            {
                values.Add(SalesDiscountBand5);
            }
            if (SalesDiscountBand6 != "")
            {
                values.Add(SalesDiscountBand6);
            }

            Result = ValidateDiscountBands(values, out sErrorMessage);

            if (Result)
            {
                values.Clear();
                if (PurchaseDiscountBand1 != "")
                {
                    values.Add(PurchaseDiscountBand1);
                }
                if (PurchaseDiscountBand2 != "")
                {
                    values.Add(PurchaseDiscountBand2);
                }
                if (PurchaseDiscountBand3 != "")
                {
                    values.Add(PurchaseDiscountBand3);
                }
                if (PurchaseDiscountBand4 != "")
                {
                    values.Add(PurchaseDiscountBand4);
                }
                if (PurchaseDiscountBand5 != "")
                {
                    values.Add(PurchaseDiscountBand5);
                }
                if (PurchaseDiscountBand6 != "")
                {
                    values.Add(PurchaseDiscountBand6);
                }

                Result = ValidateDiscountBands(values, out sErrorMessage);
            }
            // All ten category slots go in, blanks included, because ValidateSearchCategories
            // skips blanks itself.
            ArrayList values2 = new ArrayList();
            if (Result)
            {
                values2.Add(SearchCategory1);
                values2.Add(SearchCategory2);
                values2.Add(SearchCategory3);
                values2.Add(SearchCategory4);
                values2.Add(SearchCategory5);
                values2.Add(SearchCategory6);
                values2.Add(SearchCategory7);
                values2.Add(SearchCategory8);
                values2.Add(SearchCategory9);
                values2.Add(SearchCategory10);

                Result = ValidateSearchCategories(values2, out sErrorMessage);
            }
            if (Result)
            {
                Result = ValidateCurrentPeriod(out sErrorMessage);
            }
            if (Result)
            {
                Result = ValidateCalendarMonth(out sErrorMessage);
            }
            if (Result)
            {
                Result = ValidateAdditionalInformation(out sErrorMessage);
            }
            ErrorMessage = sErrorMessage;
            return Result;
        }


        



        /// <summary>
        /// Collects the selected slots in a fixed order: dates 1 to 10, texts 1 to 10, then
        /// numbers, times, yes/no and IDs, 1 to 5 each. That order decides which slot counts as
        /// earlier in ValidateAdditionalInformation and the order in which UpdateSettings writes
        /// entries. The list holds the slot objects themselves, so changing an item changes the
        /// slot.
        /// </summary>
        public List<ProjectAdditionalInformation> GetProjectAdditionalInfoList()
        {
            List<ProjectAdditionalInformation> infos = new List<ProjectAdditionalInformation>();
            if (_XDate1.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate1);
            }
            if (_XDate2.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate2);
            }
            if (_XDate3.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate3);
            }
            if (_XDate4.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate4);
            }
            if (_XDate5.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate5);
            }
            if (_XDate6.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate6);
            }
            if (_XDate7.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate7);
            }
            if (_XDate8.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate8);
            }
            if (_XDate9.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate9);
            }
            if (_XDate10.PCAnalysisFieldID != -1)
            {
                infos.Add(_XDate10);
            }
            if (_XText1.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText1);
            }
            if (_XText2.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText2);
            }
            if (_XText3.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText3);
            }
            if (_XText4.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText4);
            }
            if (_XText5.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText5);
            }
            if (_XText6.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText6);
            }
            if (_XText7.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText7);
            }
            if (_XText8.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText8);
            }
            if (_XText9.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText9);
            }
            if (_XText10.PCAnalysisFieldID != -1)
            {
                infos.Add(_XText10);
            }
            if (_XNum1.PCAnalysisFieldID != -1)
            {
                infos.Add(_XNum1);
            }
            if (_XNum2.PCAnalysisFieldID != -1)
            {
                infos.Add(_XNum2);
            }
            if (_XNum3.PCAnalysisFieldID != -1)
            {
                infos.Add(_XNum3);
            }
            if (_XNum4.PCAnalysisFieldID != -1)
            {
                infos.Add(_XNum4);
            }
            if (_XNum5.PCAnalysisFieldID != -1)
            {
                infos.Add(_XNum5);
            }
            if (_XTime1.PCAnalysisFieldID != -1)
            {
                infos.Add(_XTime1);
            }
            if (_XTime2.PCAnalysisFieldID != -1)
            {
                infos.Add(_XTime2);
            }
            if (_XTime3.PCAnalysisFieldID != -1)
            {
                infos.Add(_XTime3);
            }
            if (_XTime4.PCAnalysisFieldID != -1)
            {
                infos.Add(_XTime4);
            }
            if (_XTime5.PCAnalysisFieldID != -1)
            {
                infos.Add(_XTime5);
            }
            if (_XYesNo1.PCAnalysisFieldID != -1)
            {
                infos.Add(_XYesNo1);
            }
            if (_XYesNo2.PCAnalysisFieldID != -1)
            {
                infos.Add(_XYesNo2);
            }
            if (_XYesNo3.PCAnalysisFieldID != -1)
            {
                infos.Add(_XYesNo3);
            }
            if (_XYesNo4.PCAnalysisFieldID != -1)
            {
                infos.Add(_XYesNo4);
            }
            if (_XYesNo5.PCAnalysisFieldID != -1)
            {
                infos.Add(_XYesNo5);
            }
            if (_XID1.PCAnalysisFieldID != -1)
            {
                infos.Add(_XID1);
            }
            if (_XID2.PCAnalysisFieldID != -1)
            {
                infos.Add(_XID2);
            }
            if (_XID3.PCAnalysisFieldID != -1)
            {
                infos.Add(_XID3);
            }
            if (_XID4.PCAnalysisFieldID != -1)
            {
                infos.Add(_XID4);
            }
            if (_XID5.PCAnalysisFieldID != -1)
            {
                infos.Add(_XID5);
            }
            return infos;
        }

        #region private functions

        /// <summary>
        /// Replaces the in-memory document with one that holds only the CyraliaBI root, then writes
        /// it to the given file. Any document loaded before is discarded.
        /// </summary>
        private void SaveSettingsFile(string fileName)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlElement xmlRoot = xmlDoc.CreateElement("CyraliaBI");
            // An empty document has no first child, and InsertAfter with a null reference node
            // puts the root at the start, making it the only node.
            xmlDoc.InsertAfter(xmlRoot, xmlDoc.FirstChild);

            xmlDoc.Save(fileName);
        }

        /// <summary>
        /// Scans the public properties of the runtime type. For the one whose type is
        /// ProjectAdditionalInformation and whose name equals the item's mapping name exactly, it
        /// stores the item object itself there. A failure inside the setter is swallowed, so a bad
        /// property leaves the slot unchanged; any other exception is rethrown.
        /// </summary>
        private void SetAdditionalInfoPropertyValue(ProjectAdditionalInformation item)
        {
            try
            {
                Type t = this.GetType();
                // GetType returns the runtime type, so public slot properties declared on a
                // derived class are found too; the AdditionalInfosRef list property is passed over
                // by the type test.
                PropertyInfo[] allPropertyInfo = t.GetProperties();
                foreach (PropertyInfo property in allPropertyInfo)
                {
                    if (property.PropertyType == typeof(ProjectAdditionalInformation))
                    {
                        if (!string.IsNullOrEmpty(item.AdditionalInfoMappingName)
                            && property.Name == item.AdditionalInfoMappingName)
                        {
                            try
                            {
                                property.SetValue(this, item, null);
                            }
                            catch (Exception)
                            {
                                
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// Runs only when the reference list has entries. Pass one: for each selected slot, every
        /// reference entry with the same field ID takes the slot's mapping name and is placed into
        /// that slot by reflection. The slot then holds the caller's object, with its field name
        /// and type. Pass two re-reads the slots, since pass one replaced them, and sets the ID to
        /// -1 on any slot whose object has no field name. That drops it from every later list and
        /// from the saved file.
        /// </summary>
        private void SyncAdditionalInfo()
        {
            if (this.AdditionalInfosRef != null && this.AdditionalInfosRef.Count>0)
            {
                foreach (ProjectAdditionalInformation info in GetProjectAdditionalInfoList())
                {
                    IEnumerable<ProjectAdditionalInformation> mappedInfos = from a in this.AdditionalInfosRef
                                                                            where a.PCAnalysisFieldID == info.PCAnalysisFieldID
                                                                            select a;
                    foreach (ProjectAdditionalInformation itemToSync in mappedInfos)
                    {
                        itemToSync.AdditionalInfoMappingName = info.AdditionalInfoMappingName;
                        // Reflection places itemToSync into the slot named by its mapping name;
                        // with two reference entries for the same ID, the later one is left in the
                        // slot.
                        SetAdditionalInfoPropertyValue(itemToSync);
                    }
                }
                foreach (ProjectAdditionalInformation info in GetProjectAdditionalInfoList())
                {
                    if (string.IsNullOrEmpty(info.PCAnalysisFieldName))
                    {
                        info.PCAnalysisFieldID = -1;
                    }
                }
            }
        }

        #endregion

        #region Properties

        public bool ValidSetting
        {
            get { return _validSetting; }
            set { _validSetting = value; }
        }

        /// <summary>
        /// Created on first read, so callers never get null.
        /// </summary>
        public List<string> Errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new List<string>();
                }
                return _errors;
            }
        }

        /// <summary>
        /// Must be assigned before CurrentSalesTradingPeriodReference is set, because the reference
        /// setter looks for its match in this list.
        /// </summary>
        public ArrayList SalesTradingPeriods
        {
            get
            {
                return salesTradingPeriods;
            }
            set
            {
                salesTradingPeriods = value;
            }
        }

        public ArrayList PurchaseTradingPeriods
        {
            get
            {
                return purchaseTradingPeriods;
            }
            set
            {
                purchaseTradingPeriods = value;
            }
        }

        public string CyraliaConnectionString
        {
            get
            {
                return sCyraliaConnectionString;
            }
            set
            {
                sCyraliaConnectionString = value;
            }
        }

        /// <summary>
        /// Changes only the in-memory name. The stored Name attribute changes through
        /// ChangeCompanyName, or is written from this value when UpdateSettings has to create the
        /// company's element.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
        }

        /// <summary>
        /// This is the key every lookup uses. After changing it, LoadSettings, UpdateSettings and
        /// the Change methods work on the element for the new number, and UpdateSettings creates
        /// one if none exists.
        /// </summary>
        public string CompanyNumber
        {
            get
            {
                return _companyNumber;
            }
            set
            {
                _companyNumber = value;
            }
        }

        public string CyraliaDatabaseName
        {
            get
            {
                return sCyraliaDBName;
            }
            set
            {
                sCyraliaDBName = value;
            }
        }

        public string DataWarehouseName
        {
            get
            {
                return sDataWarehouseName;
            }
            set
            {
                sDataWarehouseName = value;
            }
        }

        public string CubeDatabaseName
        {
            get
            {
                return sCubeDatabaseName;
            }
            set
            {
                sCubeDatabaseName = value;
            }
        }

        public string CurrentFinancialPeriod
        {
            get
            {
                return sCurrentFinancialPeriod;
            }
            set
            {
                sCurrentFinancialPeriod = value;
            }
        }

        public string CurrentFinancialYear
        {
            get
            {
                return sCurrentFinancialYear;
            }
            set
            {
                sCurrentFinancialYear = value;
            }
        }

        public string CurrentMonth
        {
            get
            {
                return sCurrentMonth;
            }
            set
            {
                sCurrentMonth = value;
            }
        }

        public string CurrentYear
        {
            get
            {
                return sCurrentYear;
            }
            set
            {
                sCurrentYear = value;
            }
        }

        public bool ShowNamedSOPAnalysisCodesOnly
        {
            get
            {
                return _bShowNamedSOPAnalysisCodesOnly;
            }
            set
            {
                _bShowNamedSOPAnalysisCodesOnly = value;
            }
        }

        public bool ShowNamedStockAnalysisCodesOnly
        {
            get
            {
                return _bShowNamedStockAnalysisCodesOnly;
            }
            set
            {
                _bShowNamedStockAnalysisCodesOnly = value;
            }
        }

        public bool ShowNamedPOPAnalysisCodesOnly
        {
            get
            {
                return _bShowNamedPOPAnalysisCodesOnly;
            }
            set
            {
                _bShowNamedPOPAnalysisCodesOnly = value;
            }
        }

        public bool ShowNamedCustomerAnalysisCodesOnly
        {
            get
            {
                return _bShowNamedCustomerAnalysisCodesOnly;
            }
            set
            {
                _bShowNamedCustomerAnalysisCodesOnly = value;
            }
        }

        public bool ShowNamedSupplierAnalysisCodesOnly
        {
            get
            {
                return _bShowNamedSupplierAnalysisCodesOnly;
            }
            set
            {
                _bShowNamedSupplierAnalysisCodesOnly = value;
            }
        }

        public string CurrentSalesTradingPeriodID
        {
            get
            {
                return sCurrentSalesTradingPeriodID;
            }
            // Private setter: only LoadSettings writes this ID, from the stored Reference
            // attribute.
            private set
            {
                sCurrentSalesTradingPeriodID = value;
            }
        }

        public string CurrentSalesTradingPeriodReference
        {
            get
            {
                return sCurrentSalesTradingPeriodReference;
            }
            // Matches by each period's ToString against the value. The loop does not stop at a
            // match, so the last match wins. When nothing matches, the previous period object is
            // kept rather than cleared; the reference string is stored either way.
            set
            {
                sCurrentSalesTradingPeriodReference = value;

                if (salesTradingPeriods != null)
                {
                    foreach (AnalysisTradingPeriod a in salesTradingPeriods)
                    {
                        if (a.ToString() == value)
                        {
                            CurrentSalesTradingPeriod = a;
                        }
                    }
                }
            }
        }

        public AnalysisTradingPeriod CurrentSalesTradingPeriod
        {
            get
            {
                return oCurrentSalesTradingPeriod;
            }
            set
            {
                oCurrentSalesTradingPeriod = value;
            }
        }

        public string CurrentPurchaseTradingPeriodID
        {
            get
            {
                return sCurrentPurchaseTradingPeriodID;
            }
            private set
            {
                sCurrentPurchaseTradingPeriodID = value;
            }
        }

        public string CurrentPurchaseTradingPeriodReference
        {
            get
            {
                return sCurrentPurchaseTradingPeriodReference;
            }
            // Same matching as the sales reference, against PurchaseTradingPeriods: last match
            // wins, and no match keeps the old object.
            set
            {
                sCurrentPurchaseTradingPeriodReference = value;

                if (purchaseTradingPeriods != null)
                {
                    foreach (AnalysisTradingPeriod a in purchaseTradingPeriods)
                    {
                        if (a.ToString() == value)
                        {
                            CurrentPurchaseTradingPeriod = a;
                        }
                    }
                }
            }
        }

        public AnalysisTradingPeriod CurrentPurchaseTradingPeriod
        {
            get
            {
                return oCurrentPurchaseTradingPeriod;
            }
            set
            {
                oCurrentPurchaseTradingPeriod = value;
            }
        }

        public string DefaultBalanceSheetLayout
        {
            get
            {
                return sDefaultBSLayout;
            }
            set
            {
                sDefaultBSLayout = value;
            }
        }

        public string DefaultProfitandLossLayout
        {
            get
            {
                return sDefaultPLLayout;
            }
            set
            {
                sDefaultPLLayout = value;
            }
        }

        /// <summary>
        /// Replacing this list does not affect saving, because UpdateSettings rebuilds it from the
        /// six band slots; only the slot properties reach the file.
        /// </summary>
        public ArrayList SalesDiscountBands
        {
            get
            {
                return salesDiscountBands;
            }
            set
            {
                salesDiscountBands = value;
            }
        }

        public ArrayList PurchaseDiscountBands
        {
            get
            {
                return purchaseDiscountBands;
            }
            set
            {
                purchaseDiscountBands = value;
            }
        }

        /// <summary>
        /// These ten slots feed saving and validation. UpdateSettings rebuilds SearchCategories
        /// from them, so editing that list alone is lost on the next save.
        /// </summary>
        public string SearchCategory1
        {
            get
            {
                return sSearchCategory1;
            }
            set
            {
                sSearchCategory1 = value;
            }
        }

        public string SearchCategory2
        {
            get
            {
                return sSearchCategory2;
            }
            set
            {
                sSearchCategory2 = value;
            }
        }

        public string SearchCategory3
        {
            get
            {
                return sSearchCategory3;
            }
            set
            {
                sSearchCategory3 = value;
            }
        }

        public string SearchCategory4
        {
            get
            {
                return sSearchCategory4;
            }
            set
            {
                sSearchCategory4 = value;
            }
        }

        public string SearchCategory5
        {
            get
            {
                return sSearchCategory5;
            }
            set
            {
                sSearchCategory5 = value;
            }
        }

        public string SearchCategory6
        {
            get
            {
                return sSearchCategory6;
            }
            set
            {
                sSearchCategory6 = value;
            }
        }

        public string SearchCategory7
        {
            get
            {
                return sSearchCategory7;
            }
            set
            {
                sSearchCategory7 = value;
            }
        }

        public string SearchCategory8
        {
            get
            {
                return sSearchCategory8;
            }
            set
            {
                sSearchCategory8 = value;
            }
        }

        public string SearchCategory9
        {
            get
            {
                return sSearchCategory9;
            }
            set
            {
                sSearchCategory9 = value;
            }
        }

        public string SearchCategory10
        {
            get
            {
                return sSearchCategory10;
            }
            set
            {
                sSearchCategory10 = value;
            }
        }

        /// <summary>
        /// Band values stay as typed strings. Only ValidateSettings checks that they are integers,
        /// and UpdateSettings writes them as they are, escaped by CheckXml.
        /// </summary>
        public string SalesDiscountBand1
        {
            get
            {
                return sSalesDiscountBand1;
            }
            set
            {
                sSalesDiscountBand1 = value;
            }
        }

        public string SalesDiscountBand2
        {
            get
            {
                return sSalesDiscountBand2;
            }
            set
            {
                sSalesDiscountBand2 = value;
            }
        }

        public string SalesDiscountBand3
        {
            get
            {
                return sSalesDiscountBand3;
            }
            set
            {
                sSalesDiscountBand3 = value;
            }
        }

        public string SalesDiscountBand4
        {
            get
            {
                return sSalesDiscountBand4;
            }
            set
            {
                sSalesDiscountBand4 = value;
            }
        }

        public string SalesDiscountBand5
        {
            get
            {
                return sSalesDiscountBand5;
            }
            set
            {
                sSalesDiscountBand5 = value;
            }
        }

        public string SalesDiscountBand6
        {
            get
            {
                return sSalesDiscountBand6;
            }
            set
            {
                sSalesDiscountBand6 = value;
            }
        }

        public string PurchaseDiscountBand1
        {
            get
            {
                return sPurchaseDiscountBand1;
            }
            set
            {
                sPurchaseDiscountBand1 = value;
            }
        }

        public string PurchaseDiscountBand2
        {
            get
            {
                return sPurchaseDiscountBand2;
            }
            set
            {
                sPurchaseDiscountBand2 = value;
            }
        }

        public string PurchaseDiscountBand3
        {
            get
            {
                return sPurchaseDiscountBand3;
            }
            set
            {
                sPurchaseDiscountBand3 = value;
            }
        }

        public string PurchaseDiscountBand4
        {
            get
            {
                return sPurchaseDiscountBand4;
            }
            set
            {
                sPurchaseDiscountBand4 = value;
            }
        }

        public string PurchaseDiscountBand5
        {
            get
            {
                return sPurchaseDiscountBand5;
            }
            set
            {
                sPurchaseDiscountBand5 = value;
            }
        }

        public string PurchaseDiscountBand6
        {
            get
            {
                return sPurchaseDiscountBand6;
            }
            set
            {
                sPurchaseDiscountBand6 = value;
            }
        }

        /// <summary>
        /// The slot property names are the mapping names stored in the file and matched by
        /// reflection on load, so renaming one means stored entries for it no longer load. A slot
        /// set here is saved only if its PCAnalysisFieldID is not -1.
        /// </summary>
        public ProjectAdditionalInformation XDate1
        {
            get { return _XDate1; }
            set { _XDate1 = value; }
        }

        public ProjectAdditionalInformation XDate2
        {
            get { return _XDate2; }
            set { _XDate2 = value; }
        }

        public ProjectAdditionalInformation XDate3
        {
            get { return _XDate3; }
            set { _XDate3 = value; }
        }

        public ProjectAdditionalInformation XDate4
        {
            get { return _XDate4; }
            set { _XDate4 = value; }
        }

        public ProjectAdditionalInformation XDate5
        {
            get { return _XDate5; }
            set { _XDate5 = value; }
        }

        public ProjectAdditionalInformation XDate6
        {
            get { return _XDate6; }
            set { _XDate6 = value; }
        }

        public ProjectAdditionalInformation XDate7
        {
            get { return _XDate7; }
            set { _XDate7 = value; }
        }

        public ProjectAdditionalInformation XDate8
        {
            get { return _XDate8; }
            set { _XDate8 = value; }
        }

        public ProjectAdditionalInformation XDate9
        {
            get { return _XDate9; }
            set { _XDate9 = value; }
        }

        public ProjectAdditionalInformation XDate10
        {
            get { return _XDate10; }
            set { _XDate10 = value; }
        }

        public ProjectAdditionalInformation XText1
        {
            get { return _XText1; }
            set { _XText1 = value; }
        }

        public ProjectAdditionalInformation XText2
        {
            get { return _XText2; }
            set { _XText2 = value; }
        }

        public ProjectAdditionalInformation XText3
        {
            get { return _XText3; }
            set { _XText3 = value; }
        }

        public ProjectAdditionalInformation XText4
        {
            get { return _XText4; }
            set { _XText4 = value; }
        }

        public ProjectAdditionalInformation XText5
        {
            get { return _XText5; }
            set { _XText5 = value; }
        }

        public ProjectAdditionalInformation XText6
        {
            get { return _XText6; }
            set { _XText6 = value; }
        }

        public ProjectAdditionalInformation XText7
        {
            get { return _XText7; }
            set { _XText7 = value; }
        }

        public ProjectAdditionalInformation XText8
        {
            get { return _XText8; }
            set { _XText8 = value; }
        }

        public ProjectAdditionalInformation XText9
        {
            get { return _XText9; }
            set { _XText9 = value; }
        }

        public ProjectAdditionalInformation XText10
        {
            get { return _XText10; }
            set { _XText10 = value; }
        }

        public ProjectAdditionalInformation XNum1
        {
            get { return _XNum1; }
            set { _XNum1 = value; }
        }

        public ProjectAdditionalInformation XNum2
        {
            get { return _XNum2; }
            set { _XNum2 = value; }
        }

        public ProjectAdditionalInformation XNum3
        {
            get { return _XNum3; }
            set { _XNum3 = value; }
        }

        public ProjectAdditionalInformation XNum4
        {
            get { return _XNum4; }
            set { _XNum4 = value; }
        }

        public ProjectAdditionalInformation XNum5
        {
            get { return _XNum5; }
            set { _XNum5 = value; }
        }

        public ProjectAdditionalInformation XTime1
        {
            get { return _XTime1; }
            set { _XTime1 = value; }
        }

        public ProjectAdditionalInformation XTime2
        {
            get { return _XTime2; }
            set { _XTime2 = value; }
        }

        public ProjectAdditionalInformation XTime3
        {
            get { return _XTime3; }
            set { _XTime3 = value; }
        }

        public ProjectAdditionalInformation XTime4
        {
            get { return _XTime4; }
            set { _XTime4 = value; }
        }

        public ProjectAdditionalInformation XTime5
        {
            get { return _XTime5; }
            set { _XTime5 = value; }
        }

        public ProjectAdditionalInformation XYesNo1
        {
            get { return _XYesNo1; }
            set { _XYesNo1 = value; }
        }

        public ProjectAdditionalInformation XYesNo2
        {
            get { return _XYesNo2; }
            set { _XYesNo2 = value; }
        }

        public ProjectAdditionalInformation XYesNo3
        {
            get { return _XYesNo3; }
            set { _XYesNo3 = value; }
        }

        public ProjectAdditionalInformation XYesNo4
        {
            get { return _XYesNo4; }
            set { _XYesNo4 = value; }
        }

        public ProjectAdditionalInformation XYesNo5
        {
            get { return _XYesNo5; }
            set { _XYesNo5 = value; }
        }

        public ProjectAdditionalInformation XID1
        {
            get { return _XID1; }
            set { _XID1 = value; }
        }

        public ProjectAdditionalInformation XID2
        {
            get { return _XID2; }
            set { _XID2 = value; }
        }

        public ProjectAdditionalInformation XID3
        {
            get { return _XID3; }
            set { _XID3 = value; }
        }

        public ProjectAdditionalInformation XID4
        {
            get { return _XID4; }
            set { _XID4 = value; }
        }

        public ProjectAdditionalInformation XID5
        {
            get { return _XID5; }
            set { _XID5 = value; }
        }

        /// <summary>
        /// Assigning a non-null list syncs the slots at once, so assign it after LoadSettings.
        /// LoadSettings resets this list and refills the slots from the file without syncing.
        /// </summary>
        public List<ProjectAdditionalInformation> AdditionalInfosRef
        {
            get { return _additionalInfosRef; }
            set 
            { 
                _additionalInfosRef = value;
                if (_additionalInfosRef != null)
                {
                    SyncAdditionalInfo();
                }
            }
        }

        public string StartDate
        {
            get
            {
                return sStartDate;
            }
            set
            {
                sStartDate = value;
            }
        }

        public string EndDate
        {
            get
            {
                return sEndDate;
            }
            set
            {
                sEndDate = value;
            }
        }

        public string RunType
        {
            get
            {
                return sRunType;
            }
            set
            {
                sRunType = value;
            }
        }

        public ArrayList SearchCategories
        {
            get
            {
                return searchCategories;
            }
            set
            {
                searchCategories = value;
            }
        }

        public ArrayList SalesAnalysisCodes
        {
            get
            {
                return salesAnalysisCodes;
            }
            set
            {
                salesAnalysisCodes = value;
            }
        }

        public ArrayList PurchaseAnalysisCodes
        {
            get
            {
                return purchaseAnalysisCodes;
            }
            set
            {
                purchaseAnalysisCodes = value;
            }
        }
        #endregion

        #region functions that we write to xml
        /// <summary>
        /// Writes the current fields into this company's element and saves the whole file. It works
        /// on the document from the constructor or the last LoadSettings, not on a fresh read of
        /// the disk. Each child element is replaced in place when it exists, or appended when it
        /// does not. Returns false only when the document has no CyraliaBI root, and nothing is
        /// saved in that case.
        /// </summary>
        public bool UpdateSettings()
        {
            // Same empty-number behaviour as LoadSettings: Trace reports it and the method goes
            // on, matching or creating an element whose CompanyNumber is empty.
            Trace.Assert(_companyNumber != "", "Company number has not been set !");
            bool bRes = true;
            XPathNavigator nav = xmlDoc.CreateNavigator();
            XPathNodeIterator xpni;
            xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(_companyNumber) + "]");
            // The clone is only a placeholder; row is used only after one of the branches below
            // has pointed it at a Company element.
            XPathNavigator row = nav.Clone();
            if (xpni.MoveNext()) 
            {
                row = xpni.Current;
            }
            else
            {
                // No element exists for this number yet, so a new Company is appended under the
                // root and then found again by number to get a navigator on it.
                xpni = nav.Select("/CyraliaBI");
                if (xpni.MoveNext())
                {
                    // We will need to create a new Company
                    string newComp = "<Company CompanyNumber=\"" + CheckXml(_companyNumber) + "\" Name=\"" + CheckXml(_companyName) + "\">"+
                        "</Company>";
                    // AppendChild with a string parses it as markup, which is why the number and
                    // name were passed through CheckXml.
                    xpni.Current.AppendChild(newComp);
                    // The number is escaped for XML when written and quoted for XPath when
                    // searched: "A&B" is stored as "A&amp;B", parses back to "A&B", and matches
                    // here.
                    xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(_companyNumber) + "]");
                    xpni.MoveNext();
                    row = xpni.Current;
                }
                else
                {
                    // With no CyraliaBI root there is nowhere to write, so the rest is skipped and
                    // the file is not saved.
                    bRes = false;
                }
            }

            if (bRes)
            {
                string newValues;
                // Each simple element is rebuilt from the current fields and swapped in whole, so
                // any extra attributes or children it had are lost. A new company gets its
                // elements in the order they are appended here.
                newValues = "<CyraliaDB Name=\"" + CheckXml(sCyraliaDBName) + "\"/>";
                xpni = row.Select("CyraliaDB");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<DWHDB Name=\"" + CheckXml(sDataWarehouseName) + "\"/>";
                xpni = row.Select("DWHDB");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<CubeDatabase Name=\"" + CheckXml(sCubeDatabaseName) + "\"/>";
                xpni = row.Select("CubeDatabase");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<CurrentPeriod Period=\"" + CheckXml(sCurrentFinancialPeriod) + "\" Year=\"" + CheckXml(sCurrentFinancialYear) + "\"/>";
                xpni = row.Select("CurrentPeriod");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<CurrentMonth Month=\"" + CheckXml(sCurrentMonth) + "\" Year=\"" + CheckXml(sCurrentYear) + "\"/>";
                xpni = row.Select("CurrentMonth");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                // The stored Reference comes from the period object's ID; with no object, an empty
                // reference is written.
                string tmp="";
                if (oCurrentSalesTradingPeriod!=null)
                {
                    tmp = oCurrentSalesTradingPeriod.ID;
                }
                newValues = "<CurrentSLTradingPeriod Reference=\"" + CheckXml(tmp) + "\"/>";
                xpni = row.Select("CurrentSLTradingPeriod");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }
                tmp = "";
                if (oCurrentPurchaseTradingPeriod!=null)
                {
                    tmp = oCurrentPurchaseTradingPeriod.ID;
                }
                newValues = "<CurrentPLTradingPeriod Reference=\"" + CheckXml(tmp) + "\"/>";
                xpni = row.Select("CurrentPLTradingPeriod");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<DefaultBSLayout Name=\"" + CheckXml(sDefaultBSLayout) + "\"/>";
                xpni = row.Select("DefaultBSLayout");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<DefaultPLLayout Name=\"" + CheckXml(sDefaultPLLayout) + "\"/>";
                xpni = row.Select("DefaultPLLayout");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                // Rebuilding the list from the slots also changes what SearchCategories returns
                // after a save: blanks gone, the rest in slot order.
                searchCategories.Clear();
                if (SearchCategory1 != "")
                {
                    searchCategories.Add(this.SearchCategory1);
                }
                if (this.SearchCategory2 != "")
                {
                    searchCategories.Add(this.SearchCategory2);
                }
                if (this.SearchCategory3 != "")
                {
                    searchCategories.Add(this.SearchCategory3);
                }
                if (this.SearchCategory4 != "")
                {
                    searchCategories.Add(this.SearchCategory4);
                }
                if (this.SearchCategory5 != "")
                {
                    searchCategories.Add(this.SearchCategory5);
                }
                if (this.SearchCategory6 != "")
                {
                    searchCategories.Add(this.SearchCategory6);
                }
                if (this.SearchCategory7 != "")
                {
                    searchCategories.Add(this.SearchCategory7);
                }
                if (this.SearchCategory8 != "")
                {
                    searchCategories.Add(this.SearchCategory8);
                }
                if (this.SearchCategory9 != "")
                {
                    searchCategories.Add(this.SearchCategory9);
                }
                if (this.SearchCategory10 != "")
                {
                    searchCategories.Add(this.SearchCategory10);
                }

                // One StringBuilder is reused for every list element; Remove(0, Length) empties it
                // between uses.
                StringBuilder str = new StringBuilder();
                str.Append("<SearchCategoryNames>");
                for (int i = 0; i < searchCategories.Count; i++)
                {
                    if (searchCategories[i].ToString() != "")
                    {
                        str.Append("<SearchCategoryName><Name>" + CheckXml(searchCategories[i].ToString()) + "</Name></SearchCategoryName>");
                    }
                }
                str.Append("</SearchCategoryNames>");
                xpni = row.Select("SearchCategoryNames");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(str.ToString());
                }
                else
                {
                    row.AppendChild(str.ToString());
                }

                // Only the field ID, type ID, module and mapping name are written, not the field
                // name; LoadSettings sets none, so names come back only when AdditionalInfosRef is
                // assigned. The two IDs are integers and need no escaping.
                List<ProjectAdditionalInformation> infos = GetProjectAdditionalInfoList();
                str.Remove(0, str.Length);
                str.Append("<AdditionalInformations>");
                string additionalXML;
                string formattedXML;
                foreach (ProjectAdditionalInformation info in infos)
                {
                    if (info.PCAnalysisFieldID != -1)
                    {
                        additionalXML = "<AdditionalInformation>\r\n" +
                            "<Module>{0}</Module>\r\n" +
                            "<PCAnalysisFieldID>{1}</PCAnalysisFieldID>\r\n" +
                            "<PCAnalysisFieldTypeID>{2}</PCAnalysisFieldTypeID>\r\n" +
                            "<AdditionalInfoMappingName>{3}</AdditionalInfoMappingName>\r\n" +
                            "</AdditionalInformation>";
                        // Example: module "SOP", IDs 12 and 3 and mapping "XText1" give one
                        // AdditionalInformation element with those four children, which
                        // LoadSettings later puts back into XText1.
                        formattedXML = string.Format(additionalXML,
                            CheckXml(info.Module),
                            info.PCAnalysisFieldID,
                            info.PCAnalysisFieldTypeID,
                            CheckXml(info.AdditionalInfoMappingName));
                        str.Append(formattedXML);
                    }
                }

                str.Append("</AdditionalInformations>");
                xpni = row.Select("AdditionalInformations");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(str.ToString());
                }
                else
                {
                    row.AppendChild(str.ToString());
                }
                str.Remove(0, str.Length);

                // The band lists are rebuilt from the slots with blanks skipped, like the
                // categories, so the stored bands are the non-blank slots in order.
                salesDiscountBands.Clear();
                if (SalesDiscountBand1 != "")
                {
                    salesDiscountBands.Add(this.SalesDiscountBand1);
                }
                if (SalesDiscountBand2 != "")
                {
                    salesDiscountBands.Add(this.SalesDiscountBand2);
                }
                if (SalesDiscountBand3 != "")
                {
                    salesDiscountBands.Add(this.SalesDiscountBand3);
                }
                if (SalesDiscountBand4 != "")
                {
                    salesDiscountBands.Add(this.SalesDiscountBand4);
                }
                if (SalesDiscountBand5 != "")
                {
                    salesDiscountBands.Add(this.SalesDiscountBand5);
                }
                if (SalesDiscountBand6 != "")
                {
                    salesDiscountBands.Add(this.SalesDiscountBand6);
                }
                str.Remove(0, str.Length);
                str.Append("<SalesDiscountBands>");
                for (int i = 0; i < salesDiscountBands.Count; i++)
                {
                    if (salesDiscountBands[i].ToString() != "")
                    {
                        str.Append("<DiscountBand><UpperValue>" + CheckXml(salesDiscountBands[i].ToString()) + "</UpperValue></DiscountBand>");
                    }
                }
                str.Append("</SalesDiscountBands>");
                xpni = row.Select("SalesDiscountBands");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(str.ToString());
                }
                else
                {
                    row.AppendChild(str.ToString());
                }

                purchaseDiscountBands.Clear();
                if (PurchaseDiscountBand1 != "")
                {
                    purchaseDiscountBands.Add(this.PurchaseDiscountBand1);
                }
                if (PurchaseDiscountBand2 != "")
                {
                    purchaseDiscountBands.Add(this.PurchaseDiscountBand2);
                }
                if (PurchaseDiscountBand3 != "")
                {
                    purchaseDiscountBands.Add(this.PurchaseDiscountBand3);
                }
                if (PurchaseDiscountBand4 != "")
                {
                    purchaseDiscountBands.Add(this.PurchaseDiscountBand4);
                }
                if (PurchaseDiscountBand5 != "")
                {
                    purchaseDiscountBands.Add(this.PurchaseDiscountBand5);
                }
                if (PurchaseDiscountBand6 != "")
                {
                    purchaseDiscountBands.Add(this.PurchaseDiscountBand6);
                }
                str.Remove(0, str.Length);
                str.Append("<PurchaseDiscountBands>");
                for (int i = 0; i < purchaseDiscountBands.Count; i++)
                {
                    if (purchaseDiscountBands[i].ToString() != "")
                    {
                        str.Append("<DiscountBand><UpperValue>" + CheckXml(purchaseDiscountBands[i].ToString()) + "</UpperValue></DiscountBand>");
                    }
                }
                str.Append("</PurchaseDiscountBands>");
                xpni = row.Select("PurchaseDiscountBands");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(str.ToString());
                }
                else
                {
                    row.AppendChild(str.ToString());
                }

                newValues = "<RunType Type=\"" + CheckXml(sRunType) + "\"/>";
                xpni = row.Select("RunType");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<Dates StartDate=\"" + CheckXml(sStartDate) + "\" EndDate=\"" + CheckXml(sEndDate) + "\"/>";
                xpni = row.Select("Dates");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                // bool.ToString yields "True" or "False", the two values LoadSettings reads back
                // exactly.
                newValues = "<ShowNamedSOPAnalysisCodesOnly Value=\"" + CheckXml(_bShowNamedSOPAnalysisCodesOnly.ToString()) + "\"/>";
                xpni = row.Select("ShowNamedSOPAnalysisCodesOnly");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<ShowNamedPOPAnalysisCodesOnly Value=\"" + CheckXml(_bShowNamedPOPAnalysisCodesOnly.ToString()) + "\"/>";
                xpni = row.Select("ShowNamedPOPAnalysisCodesOnly");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<ShowNamedCustomerAnalysisCodesOnly Value=\"" + CheckXml(_bShowNamedCustomerAnalysisCodesOnly.ToString()) + "\"/>";
                xpni = row.Select("ShowNamedCustomerAnalysisCodesOnly");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<ShowNamedSupplierAnalysisCodesOnly Value=\"" + CheckXml(_bShowNamedSupplierAnalysisCodesOnly.ToString()) + "\"/>";
                xpni = row.Select("ShowNamedSupplierAnalysisCodesOnly");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                newValues = "<ShowNamedStockAnalysisCodesOnly Value=\"" + CheckXml(_bShowNamedStockAnalysisCodesOnly.ToString()) + "\"/>";
                xpni = row.Select("ShowNamedStockAnalysisCodesOnly");
                if (xpni.MoveNext())
                {
                    xpni.Current.ReplaceSelf(newValues);
                }
                else
                {
                    row.AppendChild(newValues);
                }

                // Saves the whole document, so every other company's element is written back as
                // this instance last loaded or edited it.
                xmlDoc.Save(BISettings.NewSettingsFile);
            }
            return bRes;
        }

        /// <summary>
        /// Removes this company's element from the in-memory document and saves. The fields are
        /// left as they are, so a later UpdateSettings would create the element again. Returns
        /// false, saving nothing, when no element has this number.
        /// </summary>
        public bool DeleteSettings()
        {
            Trace.Assert(_companyNumber != "", "Company number has not been set !");
            bool bRes = true;
            XPathNavigator nav = xmlDoc.CreateNavigator();
            XPathNodeIterator xpni;
            xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(_companyNumber) + "]");
            if (xpni.MoveNext()) 
            {
                xpni.Current.DeleteSelf();
                xmlDoc.Save(BISettings.NewSettingsFile);
            }
            else{
                bRes = false;
            }
            return bRes;
        }

        /// <summary>
        /// Edits only the Name attribute of an existing CubeDatabase element and saves at once;
        /// returns false, saving nothing, when the element or attribute is missing. The
        /// sCubeDatabaseName field is not updated, so a later UpdateSettings writes that field's
        /// value over this change. SetValue stores plain text that the writer escapes on save, so
        /// CheckXml is not used here.
        /// </summary>
        public bool ChangeCubeName(string newCubeName)
        {
            Trace.Assert(_companyNumber != "", "Company number has not been set !");
            bool bRes = false;
            XPathNavigator nav = xmlDoc.CreateNavigator();
            XPathNodeIterator xpni;
            xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(_companyNumber) + "]/CubeDatabase");
            if (xpni.MoveNext()) 
            {
                if (xpni.Current.MoveToAttribute("Name", ""))
                {
                    xpni.Current.SetValue(newCubeName);
                    xmlDoc.Save(BISettings.NewSettingsFile);
                    bRes = true;
                }
            }
            return bRes;
        }

        /// <summary>
        /// Same pattern as ChangeCubeName for the DWHDB element: only the stored Name attribute and
        /// the file change, not sDataWarehouseName.
        /// </summary>
        public bool ChangeDataWarehouseName(string newDataWarehouseName)
        {
            Trace.Assert(_companyNumber != "", "Company number has not been set !");
            bool bRes = false;
            XPathNavigator nav = xmlDoc.CreateNavigator();
            XPathNodeIterator xpni;
            xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(_companyNumber) + "]/DWHDB");
            if (xpni.MoveNext()) 
            {
                if (xpni.Current.MoveToAttribute("Name", ""))
                {
                    xpni.Current.SetValue(newDataWarehouseName);
                    xmlDoc.Save(BISettings.NewSettingsFile);
                    bRes = true;
                }
            }
            return bRes;
        }

        /// <summary>
        /// Same pattern for the Company element's own Name attribute; _companyName keeps its old
        /// value.
        /// </summary>
        public bool ChangeCompanyName(string NewCompanyName)
        {
            Trace.Assert(_companyNumber != "", "Company number has not been set !");
            bool bRes = false;
            XPathNavigator nav = xmlDoc.CreateNavigator();
            XPathNodeIterator xpni;
            xpni = nav.Select("/CyraliaBI/Company[@CompanyNumber=" + XPathLiteral(_companyNumber) + "]");
            if (xpni.MoveNext()) 
            {
                if (xpni.Current.MoveToAttribute("Name", ""))
                {
                    xpni.Current.SetValue(NewCompanyName);
                    xmlDoc.Save(BISettings.NewSettingsFile);
                    bRes = true;
                }
            }
            return bRes;
        }
        #endregion
    }
}
