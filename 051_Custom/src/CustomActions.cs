/*
 * Installer custom actions for Windows Installer that read and write session properties so that
 * later dialogs, conditions and actions can use the results. SetDefaultPaths fills empty path
 * properties by asking Windows Installer where existing components live, and treats a value of C:\
 * the same as empty. SetBIInstallationDetails reads those path properties together with each
 * feature's requested state to build a summary text, so it gives full paths only after
 * SetDefaultPaths has run. LaunchConditionCheck stops the install when it finds earlier products,
 * a non-admin user or a missing prerequisite, and FeatureValidation checks the feature selection
 * against BIFEATURESET. ProductComponentResource supplies the product and component codes for
 * those checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using WinForms = System.Windows.Forms;

namespace Custom
{
    /// <summary>
    /// Every method here is static and the class has no fields, so actions pass values to each
    /// other only through session properties such as INSTALLPATH, SERVERPATH, FEATUREVALIDATED and
    /// INSTALLATIONDETAILS.
    /// </summary>
    public class CustomActions
    {
        /// <summary>
        /// http://msdn.microsoft.com/en-us/library/ee621143.aspx
        /// using Microsoft.Deployment.WindowsInstaller;
        /// </summary>

        [DllImport("MSI.DLL", CharSet = CharSet.Auto)]
        private static extern uint MsiGetComponentPath(
           string szProduct, string szComponent, StringBuilder lpPathBuf, ref int pcchBuf);

        /// <summary>
        /// ProductInstalled calls this and treats only a return value of 5 as installed.
        /// </summary>
        [DllImport("MSI.DLL", CharSet = CharSet.Auto)]
        private static extern int MsiQueryProductState(string szProduct);

        /// <summary>
        /// Get the product code for a given component.  
        /// </summary>
        /// <param name="szComponent">The component for which to obtain the product code.</param>
        /// <param name="buffer">A String object that receives the product code.</param>
        /// <returns>Returns a numeric result indicating success or failure.</returns>
        [DllImport("MSI.DLL", CharSet = CharSet.Auto)] 
        public static extern int MsiGetProductCode(string szComponent, StringBuilder buffer);

        #region Custom Action - Setup logic.

        /// <summary>
        /// Reports its result only through the FEATUREVALIDATED property, because every path
        /// through this action returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult FeatureValidation(Session session)
        {
            // Reset first so that a "True" left by an earlier run of this action cannot outlive a
            // selection that is no longer valid.
            session["FEATUREVALIDATED"] = "False";

            // With no feature set chosen, the action leaves FEATUREVALIDATED at "False" and shows
            // no message.
            if (string.IsNullOrEmpty(session["BIFEATURESET"]))
            {
                return ActionResult.Success;
            }

            bool validated = false;

            // A BIFEATURESET value other than the three cases leaves validated false, so the
            // warning below is shown.
            switch (session["BIFEATURESET"])
            {
                case "WEBSERVER":

                    // One chosen feature is enough, e.g. CyraliaBIWebServer requested Local while
                    // CyraliaBICoreComponent is left unselected still counts as valid.
                    validated =
                        FeatureSelected(session.Features["CyraliaBICoreComponent"]) ||
                        FeatureSelected(session.Features["CyraliaBIWebServer"]);

                    break;
                case "FILESERVER":

                    validated = FeatureSelected(session.Features["CyraliaBIFileServer"]);

                    break;
                case "CLIENT":

                    validated =
                        FeatureSelected(session.Features["CyraliaBIAdmin"]) ||
                        FeatureSelected(session.Features["CyraliaBIExcelAddin"]);

                    break;
            }

            session["FEATUREVALIDATED"] = validated ? "True" : "False";

            // The message only informs the user; the action still returns Success.
            if (!validated)
            {
                WinForms.MessageBox.Show(
                    "Unable to proceed, please make at least one valid feature selection.",
                    "Sage 200 BI Installation",
                    WinForms.MessageBoxButtons.OK,
                    WinForms.MessageBoxIcon.Information);
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Counts a feature as chosen when it is requested Local, or when it is already Local and
        /// no change is requested (Unknown); e.g. an installed feature the user left alone passes,
        /// while one requested Absent does not.
        /// </summary>
        private static bool FeatureSelected(FeatureInfo feature)
        {
            return (feature.RequestState == InstallState.Local) ||
                (feature.CurrentState == InstallState.Local && feature.RequestState == InstallState.Unknown);
        }

        /// <summary>
        /// Logs the three path properties and then trims INSTALLERPATH.
        /// </summary>
        [CustomAction]
        public static ActionResult SetupPath(Session session)
        {
            session.Log("Begining BI SetupPath");
            session.Log("INSTALLPATH -" + session["INSTALLPATH"].ToString());
            session.Log("INSTALLERPATH-" + session["INSTALLERPATH"].ToString());
            session.Log("BI_PREREQUISITEPATH-" + session["BI_PREREQUISITEPATH"].ToString());

            string installerPath = session["INSTALLERPATH"];

            // Only one trailing backslash is removed, e.g. "D:\Setup\" becomes "D:\Setup" and the
            // new value is written back to the property.
            if (installerPath.EndsWith(@"\"))
            {
                string debugMsg = "Modifying INSTALLERPATH from " + installerPath;
                installerPath = installerPath.Remove(installerPath.Length - 1);

                debugMsg += " to " + installerPath;
                session["INSTALLERPATH"] = installerPath;

                session.Log(debugMsg);
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// The steps run in dependency order: INSTALLPATH first, because BOOTSTRAPPER,
        /// BIEXLADDINPATH and INSTALLERPATH are built from it, then SERVERPATH, because
        /// INSTALLERPATH, REPORTSPATH, DATABASEPATH and the portal group fallback are built from
        /// it.
        /// </summary>
        [CustomAction]
        public static ActionResult SetDefaultPaths(Session session)
        {
            SessionLog(session, "BI_CA: Begin SetDefaultPaths");

            // When installing a new installation, CYRALIAADMINWEBSITEAPPLICATIONPATH property contains default value C:\.
            // This logic is trying to use the installed components path only when new installation being done. 
            // Otherwise, wizard folders will be overridden to default values every time the user hits finish button.
            // This was leading to entire Cyralia and its sample databases being copied into C:\ drive. 

            #region Update path values if values doesn't exist.

            if (session["INSTALLPATH"].Length == 0 || session["INSTALLPATH"] == @"C:\")
            {
                // Reads the product and component codes from the session properties of the same
                // name, not from the ProductComponentResource constants, and gets the directory of
                // the CID_CYRALIADESKTOP component under PC_CYRALIACLIENT or, failing that, under
                // PC_CYRALIASUIT.
                session["INSTALLPATH"] = GetComponentPath(
                    session["PC_CYRALIACLIENT"],
                    session["CID_CYRALIADESKTOP"],
                    session["PC_CYRALIASUIT"]);
            }

            // e.g. INSTALLPATH "D:\App" gives "D:\App\BOOTSTRAPPER".
            if (session["BOOTSTRAPPER"].Length == 0 || session["BOOTSTRAPPER"] == @"C:\")
            {
                session["BOOTSTRAPPER"] = Path.Combine(session["INSTALLPATH"], "BOOTSTRAPPER");
            }

            // Unlike the paths above, BIEXLADDINPATH is recomputed every time, whatever its
            // current value.
            string biClientPath = GetComponentPath(
                session["PC_CYRALIABICLIENT"],
                session["CID_IAENGINE"],
                session["PC_CYRALIASUIT"]);

            // A found component directory wins; otherwise the path falls back to INSTALLPATH, e.g.
            // "D:\App" gives "D:\App\BI Excel Edition".
            session["BIEXLADDINPATH"] = !String.IsNullOrEmpty(biClientPath)
                ? biClientPath
                : session["BIEXLADDINPATH"] = Path.Combine(session["INSTALLPATH"], "BI Excel Edition");

            if (session["SERVERPATH"].Length == 0 || session["SERVERPATH"] == @"C:\")
            {
                session["SERVERPATH"] = GetComponentPath(
                    session["PC_CYRALIAFILESERVER"],
                    session["CID_SERVERPATH"],
                    session["PC_CYRALIASUIT"]);
            }

            // INSTALLERPATH depends on the SERVERPATH set just above when the suite installer is
            // in use.
            if (session["INSTALLERPATH"].Length == 0 || session["INSTALLERPATH"] == @"C:\")
            {
                // The right side is the text "FALSE", so only that exact upper-case value selects
                // INSTALLPATH; any other value, including an empty one, selects
                // SERVERPATH\Installers.
                if (session["USINGSUITEINSTALLER"] == false.ToString().ToUpper())
                {
                    session["INSTALLERPATH"] = session["INSTALLPATH"];
                }
                else
                {
                    session["INSTALLERPATH"] = System.IO.Path.Combine(session["SERVERPATH"], "Installers");
                }
            }

            // e.g. SERVERPATH "E:\Srv" gives "E:\Srv\Reports\Business Intelligence" and
            // "E:\Srv\Databases"; an empty SERVERPATH leaves just the relative names.
            session["REPORTSPATH"] = Path.Combine(session["SERVERPATH"], "Reports\\Business Intelligence");
            session["DATABASEPATH"] = Path.Combine(session["SERVERPATH"], "Databases");
            
            // Tried from the installed component first; the check below supplies a fallback when
            // the lookup finds nothing.
            session["PORTALGROUPXMLFILEPATH"] = 
                GetComponentPath(
                    session["PC_CYRALIAFILESERVER"],
                    session["CID_PORTALGROUP999XML"],
                    session["PC_CYRALIASUIT"]);

            // e.g. SERVERPATH "E:\Srv" gives "E:\Srv\Logon\DesktopSettings".
            if (session["PORTALGROUPXMLFILEPATH"].Length == 0 || session["PORTALGROUPXMLFILEPATH"] == @"C:\")
            {
                session["PORTALGROUPXMLFILEPATH"] = Path.Combine(session["SERVERPATH"], @"Logon\DesktopSettings");
            }

            // A usable admin website path takes precedence, e.g. "C:\Sites\Admin" gives
            // "C:\Sites\Admin\bin\CoreComponents"; otherwise the component lookup supplies the
            // directory.
            if (session["CYRALIAADMINWEBSITEAPPLICATIONPATH"].Length != 0 && session["CYRALIAADMINWEBSITEAPPLICATIONPATH"] != @"C:\")
            {
                session["CORECOMPONENTPATH"] = Path.Combine(session["CYRALIAADMINWEBSITEAPPLICATIONPATH"], @"bin\CoreComponents");
            }
            else
            {
                session["CORECOMPONENTPATH"] = GetComponentPath(
                    session["PC_GALLELIXS"],
                    session["CID_CYRALIAACCOUNTS_SDBX"],
                    session["PC_CYRALIASUIT"]);
            }

            // Same rule as above: a set content website path other than C:\ is copied as it is,
            // and only otherwise is the component directory looked up.
            if (!String.IsNullOrEmpty(session["CYRALIACONTENTWEBSITEAPPLICATIONPATH"]) &&
                session["CYRALIACONTENTWEBSITEAPPLICATIONPATH"] != @"C:\")
            {
                session["CYRALIACONTENT"] = session["CYRALIACONTENTWEBSITEAPPLICATIONPATH"];
            }
            else
            {
                session["CYRALIACONTENT"] = GetComponentPath(
                    session["PC_GALLELIXS"],
                    session["CID_CYRALIACONTENT"],
                    session["PC_CYRALIASUIT"]);
            }

            #endregion

            // Marks that defaults have been computed; the property is set on every run of this
            // action.
            session["DEFAULTPATHSET"] = "1";

            SessionLog(session, "BI_CA: INSTALLPATH = " + session["INSTALLPATH"]);
            SessionLog(session, "BI_CA: BOOTSTRAPPER = " + session["BOOTSTRAPPER"]);
            SessionLog(session, "BI_CA: BIEXLADDINPATH = " + session["BIEXLADDINPATH"]);
            SessionLog(session, "BI_CA: SERVERPATH = " + session["SERVERPATH"]);
            SessionLog(session, "BI_CA: REPORTSPATH = " + session["REPORTSPATH"]);
            SessionLog(session, "BI_CA: DATABASEPATH = " + session["DATABASEPATH"]);
            SessionLog(session, "BI_CA: PORTALGROUPXMLFILEPATH = " + session["PORTALGROUPXMLFILEPATH"]);
            SessionLog(session, "BI_CA: CYRALIAADMINWEBSITEAPPLICATIONPATH = " + session["CYRALIAADMINWEBSITEAPPLICATIONPATH"]);
            SessionLog(session, "BI_CA: CORECOMPONENTPATH = " + session["CORECOMPONENTPATH"]);
            SessionLog(session, "BI_CA: CYRALIACONTENTWEBSITEAPPLICATIONPATH = " + session["CYRALIACONTENTWEBSITEAPPLICATIONPATH"]);
            SessionLog(session, "BI_CA: CYRALIACONTENT = " + session["CYRALIACONTENT"]);

            SessionLog(session, "BI_CA: End SetDefaultPaths");

            string pgPath = null;

            // Each flag becomes "1" when its file exists in PORTALGROUPXMLFILEPATH and is
            // otherwise assigned null; the two checks are separate so a failure on the first still
            // lets the second run.
            try
            {
                pgPath = Path.Combine(
                    session["PORTALGROUPXMLFILEPATH"],
                    "PortalGroup.999.xml");

                session["PORTALGRP999EXISTS"] = 
                    !String.IsNullOrEmpty(pgPath) && File.Exists(pgPath) ? "1" : null;
            }
            catch (FileNotFoundException ex)
            {
                CustomActions.SessionLog(session, "BI_CA: " + ex.Message + " for " + ex.FileName);
            }

            try
            {
                pgPath = Path.Combine(
                    session["PORTALGROUPXMLFILEPATH"],
                    "PortalGroup.000.xml");

                session["PORTALGRP000EXISTS"] = 
                    !String.IsNullOrEmpty(pgPath) && File.Exists(pgPath) ? "1" : null;
            }
            catch (FileNotFoundException ex)
            {
                CustomActions.SessionLog(session, "BI_CA: " + ex.Message + " for " + ex.FileName);
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Gets the directory of a component for the given product, falling back to the suite product.
        /// </summary>
        private static string GetComponentPath(string product, string component, string suit)
        {
            string compPath = string.Empty;

            // Asks for the component under the given product first and uses the suite product only
            // when that gives an empty result, e.g. a component not installed under its own
            // product but present under the suite.
            compPath = GetComponentPath(product, component);

            if (string.IsNullOrEmpty(compPath))
            {
                compPath = GetComponentPath(suit, component);
            }

            return compPath;
        }

        /// <summary>
        /// Returns the ProgramFiles(x86) variable when the process is 64-bit or
        /// PROCESSOR_ARCHITEW6432 is set, and ProgramFiles otherwise.
        /// </summary>
        private static string ProgramFilesx86
        {
            get
            {
                if (IntPtr.Size == 8 || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
                {
                    return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
                }
                
                return Environment.GetEnvironmentVariable("ProgramFiles");
            }
        }

        /// <summary>
        /// Returns the directory holding the component's key path, e.g. "C:\A\B\file.dll" gives
        /// "C:\A\B".
        /// </summary>
        private static string GetComponentPath(string product, string component)
        {
            // The size goes in as the buffer capacity and is passed by reference, so the native
            // call can write back a length.
            int componentPathSize = 1024;
            var componentPath = new StringBuilder(componentPathSize);

            MsiGetComponentPath(product, component, componentPath, ref componentPathSize);

            string path = componentPath.ToString();
            // An empty result is returned unchanged, which the three-argument overload relies on
            // to decide when to try the suite product.
            if (path.Length > 0)
            {
                path = Path.GetDirectoryName(path);
            }

            return path;
        }

        #region SetBIInstallationDetails

        /// <summary>
        /// Writes INSTALLATIONDETAILS, one line per feature that will be installed, removed or
        /// repaired, using the path properties that SetDefaultPaths sets.
        /// </summary>
        [CustomAction]
        public static ActionResult SetBIInstallationDetails(Session session)
        {
            // A null session ends the action at once with Success and writes nothing.
            if (session == null)
            {
                return ActionResult.Success;
            }

            SessionLog(session, "BI_CA: Begin SetBIInstallationDetails");

            // Titles are read once and shared by all six calls below.
            Dictionary<string, string> featureTitles = GetFeatureTitles(session);
            var sb = new StringBuilder();

            // The order of these calls fixes the order of lines in the summary; each feature is
            // paired with the property that holds its target path.
            SetFeatureDetail(session, session.Features["CyraliaClientCore"], session["INSTALLPATH"], sb, featureTitles);
            SetFeatureDetail(session, session.Features["CyraliaBIExcelAddin"], session["BIEXLADDINPATH"], sb, featureTitles);
            SetFeatureDetail(session, session.Features["CyraliaBIAdmin"], session["INSTALLPATH"], sb, featureTitles);
            SetFeatureDetail(session, session.Features["CyraliaBIFileServer"], session["REPORTSPATH"], sb, featureTitles);
            SetFeatureDetail(session, session.Features["CyraliaBICoreComponent"], session["CORECOMPONENTPATH"], sb, featureTitles);
            SetFeatureDetail(session, session.Features["CyraliaBIWebServer"], session["CYRALIACONTENT"], sb, featureTitles);

            // e.g. "Install A to D:\App.\nRemove B from E:\Srv\Reports\Business Intelligence."
            // when exactly two features change, or an empty string when none does.
            session["INSTALLATIONDETAILS"] = sb.ToString();

            SessionLog(session, "BI_CA: End SetBIInstallationDetails");

            return ActionResult.Success;
        }

        /// <summary>
        /// Maps each Feature table key to its Title, the text shown in the summary.
        /// </summary>
        private static Dictionary<string, string> GetFeatureTitles(Session session)
        {
            var featureTitles = new Dictionary<string, string>();
            Record record = null;
            View view = null;
            
            try
            {
                view = session.Database.OpenView("SELECT * FROM Feature");
                view.Execute();

                record = view.Fetch();
                while (record != null)
                {
                    // Add throws on a repeated key; the catch below then keeps the titles gathered
                    // so far.
                    featureTitles.Add(record.GetString("Feature"), record.GetString("Title"));
                    record = view.Fetch();
                }
            }
            catch (Exception ex)
            {
                // On any failure the dictionary is still returned, possibly partial or empty, so
                // summary lines then fall back to a missing title.
                SessionLog(session, @"BI_CA: Error Fetching Feature Titles: {0}", ex.Message);
            }
            finally
            {
                // After a normal end of the loop the record is already null, so it is closed here
                // only when an exception broke off the loop.
                if (record != null)
                {
                    record.Close();
                }

                if (view != null)
                {
                    view.Close();
                }
            }

            return featureTitles;
        }

        /// <summary>
        /// Adds at most one line for the feature, because the three checks test different
        /// RequestState values (Local, Absent, Unknown); other request states add nothing.
        /// </summary>
        private static void SetFeatureDetail(
            Session session, FeatureInfo feature, string path, StringBuilder sb, Dictionary<string, string> featureTitles)
        {
            string localizedFeatureTitle = null;
            
            if (feature == null)
            {
                return;
            }
            
            // A feature with no title in the table keeps a null title, which string.Format renders
            // as empty text, e.g. "Install  to D:\App.".
            if (featureTitles.ContainsKey(feature.Name))
            {
                localizedFeatureTitle = featureTitles[feature.Name];
            }

            // Reading the states can throw; the catch logs the title and leaves the builder with
            // whatever was added before the failure.
            try
            {
                // The feature installation state in the action request. 
                // If the current state is INSTALLSTATE_UNKNOWN, this value is a directive to the installer to set the 
                // feature to the default state. See the detailed reference page for more info.
                if (feature.RequestState == InstallState.Local)
                {
                    AddInstallationDetail(sb, string.Format("Install {0} to {1}.",
                                                            localizedFeatureTitle, path));
                }

                if (feature.RequestState == InstallState.Absent)
                {
                    AddInstallationDetail(sb, string.Format("Remove {0} from {1}.",
                                                            localizedFeatureTitle, path));
                }

                // Same test as FeatureSelected's second case: installed now and no change
                // requested.
                if (feature.CurrentState == InstallState.Local && feature.RequestState == InstallState.Unknown)
                {
                    AddInstallationDetail(sb, string.Format("Repair {0} on {1}",
                                                            localizedFeatureTitle, path));
                }
            }
            catch
            {
                SessionLog(session, @"BI_CA: Unable to acquire RequestState from {0}", localizedFeatureTitle);
            }
        }

        /// <summary>
        /// Puts a newline before every entry except the first, so the text has no leading or
        /// trailing line break.
        /// </summary>
        private static void AddInstallationDetail(StringBuilder installationDetails, string details)
        {
            if (installationDetails.Length > 0)
            {
                details = "\n" + details;
            }

            installationDetails.Append(details);
        }

        /// <summary>
        /// OnUninstall, OnRepair and OnChange each record the maintenance mode as a word in
        /// INSTALLREMOVE and always return Success.
        /// </summary>
        [CustomAction]
        public static ActionResult OnUninstall(Session session)
        {
            session["INSTALLREMOVE"] = "removed";
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult OnRepair(Session session)
        {
            session["INSTALLREMOVE"] = "repaired";
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult OnChange(Session session)
        {
            session["INSTALLREMOVE"] = "changed";
            return ActionResult.Success;
        }

        #endregion

        /// <summary>
        /// A product counts as installed when its own code, or the product that owns the given
        /// component, returns 5 from MsiQueryProductState.
        /// </summary>
        private static bool ProductInstalled(string productCode, string componentCode)
        {
            bool productInstalled = false;

            // An empty product code returns false at once, without trying the component code.
            if (!string.IsNullOrEmpty(productCode))
            {
                if (MsiQueryProductState(productCode) == 5)
                {
                    productInstalled = true;
                }
                else if (!string.IsNullOrEmpty(componentCode))
                {
                    // The component lookup is tried only when the product code itself does not
                    // report 5; the code written to the buffer is trimmed, and an empty one
                    // returns false.
                    var sb = new StringBuilder(39);
                    MsiGetProductCode(componentCode, sb);
                    var guid = sb.ToString().Trim();

                    if (!string.IsNullOrEmpty(guid) && MsiQueryProductState(guid) == 5)
                    {
                        productInstalled = true;
                    }
                }
            }

            return productInstalled;
        }
        
        /// <summary>
        /// Gathers every failure reason into one message and shows it once; returning UserExit ends
        /// the installation, while Success lets it go on.
        /// </summary>
        [CustomAction]
        public static ActionResult LaunchConditionCheck(Session session)
        {
            bool success = true;
            var messageToShow = new StringBuilder();
            messageToShow.AppendLine("Installation of " + session["ProductName"] + " aborted.");
            messageToShow.AppendLine();

            // Any one of these six earlier products found installed fails the check.
            if (ProductInstalled(ProductComponentResource.PID_V51BIADMINTOOL, ProductComponentResource.CID_V51BIADMINTOOL) ||
                ProductInstalled(ProductComponentResource.PID_V51BICLIENT, ProductComponentResource.CID_V51BICLIENT) ||
                ProductInstalled(ProductComponentResource.PID_V51BISERVER, ProductComponentResource.CID_V51BISERVER) ||
                ProductInstalled(ProductComponentResource.PID_V2009BISERVER, ProductComponentResource.CID_V2009BISERVER) ||
                ProductInstalled(ProductComponentResource.PID_V2009EXCELADDIN, ProductComponentResource.CID_V2009EXCELADDIN) ||
                ProductInstalled(ProductComponentResource.PID_V2009BICLIENT, ProductComponentResource.CID_V2009BICLIENT))
            {
                messageToShow.AppendLine("- Please uninstall earlier version of Sage 200 BI Server/Client prior to the installation of current version.");
                success = false;
            }

            // The comparison is exact and case-sensitive, so "TRUE" or an empty value also fails.
            if (session["ISADMIN"] != "true")
            {
                messageToShow.AppendLine("- You need to be an administrator to install " + session["ProductName"] + ".");
                success = false;
            }

            // Prerequisites are checked only when the two checks above pass, so the message then
            // lists at most the reasons found so far.
            if (success)
            {
                // Check for required components.

                bool excelInstalled;
                
                // An empty or unknown BIFEATURESET matches no case and adds no prerequisite check.
                switch (session["BIFEATURESET"])
                {
                    case "WEBSERVER":

                        if (!ProductInstalled(ProductComponentResource.PC_GALLELIXS, ProductComponentResource.CID_CYRALIAACCOUNTS_SDBX))
                        {
                            messageToShow.AppendLine("- Correct version of Sage 200 Web Server must be installed before continuing.");
                            success = false;
                        }

                        break;
                    case "FILESERVER":

                        if (!ProductInstalled(ProductComponentResource.PC_CYRALIAFILESERVER, ProductComponentResource.CID_SERVERPATH))
                        {
                            messageToShow.AppendLine("- Correct version of Sage 200 File Server must be installed before continuing.");
                            success = false;
                        }

                        break;
                    case "CLIENT":

                        if (!ProductInstalled(ProductComponentResource.PC_CYRALIACLIENT, ProductComponentResource.CID_CYRALIADESKTOP))
                        {
                            messageToShow.AppendLine("- Correct version of Sage 200 Client must be installed before continuing.");
                            success = false;
                        }

                        // Checked only when the client prerequisite is present; e.g. with either
                        // PID_OFFICE_EXCEL_2003 or PID_OFFICE_EXCEL_2007 installed,
                        // INSTALLREQUIREMENT is set.
                        if (success)
                        {
                            excelInstalled =
                                ProductInstalled(ProductComponentResource.PID_OFFICE_EXCEL_2003,
                                                 ProductComponentResource.CID_OFFICE_EXCEL_2003)
                                || ProductInstalled(ProductComponentResource.PID_OFFICE_EXCEL_2007,
                                                    ProductComponentResource.CID_OFFICE_EXCEL_2007)
                                    ? true
                                    : false;

                            // The missing spreadsheet products do not fail the check: the box only
                            // informs the user and success stays true.
                            if (!excelInstalled)
                            {
                                string excelMessage = @"Unable to detect Microsoft Excel (2003 or 2007), Sage 200 BI Excel Addin feature requires Microsoft Excel to be installed. 

If you wish to install this particular feature, please install Microsoft Excel and rerun this installer.";

                                WinForms.MessageBox.Show(excelMessage,
                                                         "Sage 200 BI Excel Addin Feature Removed",
                                                         WinForms.MessageBoxButtons.OK, WinForms.MessageBoxIcon.Information);

                            }
                            else
                            {
                                session["INSTALLREQUIREMENT"] = "- The location where Sage 200 BI Excel Add-in files should be stored.";
                            }                            
                        }

                        break;
                }
            }

            if (success)
            {
                return ActionResult.Success;
            }

            WinForms.MessageBox.Show(
                messageToShow.ToString(), 
                session["ProductName"] + " setup", 
                WinForms.MessageBoxButtons.OK, 
                WinForms.MessageBoxIcon.Error);

            return ActionResult.UserExit;
        }

        /// <summary>
        /// Show a message box with the specified method name.
        /// To use this function, d(&lt;debug&gt;) the .dll file just as you would a .exe: rundll32.exe your.dll,[function].
        /// </summary>
        private static void ShowDebugMessage(string methodName)
        {
            // Shows a box naming the method, pausing the action until the user closes it.
            WinForms.MessageBox.Show(string.Format(@"On Method [{0}]... Attach to rundll32.exe to debug", methodName), @"CustomAction Debug Call");
        }

        /// <summary>
        /// Both SessionLog overloads skip logging when the session is null instead of calling Log
        /// on it.
        /// </summary>
        private static void SessionLog(Session session, string msg)
        {
            if (session != null)
            {
                session.Log(msg);
            }
        }

        /// <summary>
        /// The format text and arguments are passed on to session.Log unchanged.
        /// </summary>
        private static void SessionLog(Session session, string format, params object[] args)
        {
            if (session != null)
            {
                session.Log(format, args);
            }
        }

        #endregion //Custom Action - Setup logic.
    }

    /// <summary>
    /// Holds product and component codes; ProductInstalled takes the PC_ or PID_ value of each pair
    /// used in LaunchConditionCheck as the product and the CID_ value as the component.
    /// </summary>
    public static class ProductComponentResource
    {
        #region Product & Component GUIDs

        /// <summary>
        /// SetDefaultPaths reads session properties with these same names rather than these
        /// constants.
        /// </summary>
        public const string PC_CYRALIASUIT = "{965F6CAA-CCF6-48CC-A6DB-BEE5EEFB588B}";
        public const string PC_CYRALIACLIENT = "{46A38E56-4283-45b6-A3F0-B0B30CCB66AF}";
        public const string CID_CYRALIADESKTOP = "{6375BE7A-D872-4742-85CB-142000FCA7DC}";

        public const string PC_CYRALIAFILESERVER = "{8566EB29-1110-4A64-96BF-9B6CC137921A}";
        public const string CID_SERVERPATH = "{55EF661F-5574-45BB-A5D9-6CCF56B3921E}";
        public const string CID_PORTALGROUP999XML = "{714CC8B6-F762-4B20-AF73-8B64A0170F8C}";

        public const string PC_GALLELIXS = "{944e6e95-ecbe-4a5f-980d-ed4a558df471}";
        public const string CID_CYRALIAACCOUNTS_SDBX = "{18B5C3C8-6816-4a2e-92EE-DF44AC3BDAE0}";
        public const string CID_CYRALIACONTENT = "{C71AB913-C07A-4f4d-B5B1-549FEDE33CA1}";

        public const string CID_IAENGINE = "{21B22D03-F15C-45E7-92ED-1464EF32A24A}";

        /// <summary>
        /// The six pairs from here down to CID_V2009BICLIENT are the earlier products whose
        /// presence makes LaunchConditionCheck stop the install.
        /// </summary>
        public const string PID_V51BIADMINTOOL = "{A59D4EF9-8C85-416F-A5CB-4ECD4C7CBDB4}";
        public const string CID_V51BIADMINTOOL = "{D0E4B036-4C90-4053-B722-D93154C54C5A}";

        public const string PID_V51BICLIENT = "{A2E1D345-ACF5-4BDD-ABCE-7ACED46FE7AF}";
        public const string CID_V51BICLIENT = "{09C07596-AE10-497D-8402-53F3F82C82EB}";

        public const string PID_V51BISERVER = "{9B370819-233A-4928-A354-9C121DD61CA3}";
        public const string CID_V51BISERVER = "{5586DB74-3F19-49C1-BFC7-DFC2A00EC6D8}";

        public const string PID_V2009BISERVER = "{5B400E88-19FB-4325-9A8C-647E5C9247B9}";
        public const string CID_V2009BISERVER = "{EED238F7-7262-4591-9212-ADFCA3A2EEA8}";
        
        public const string PID_V2009EXCELADDIN = "{EFA06C08-41C8-44AD-B9EB-A69C8142F40E}";
        public const string CID_V2009EXCELADDIN = "{38BA66FD-0996-2474-1852-5874D1C26CF5}";
        
        public const string PID_V2009BICLIENT = "{4FF5C63C-02B0-4CE6-920F-0D0F4A8B4F6E}";
        public const string CID_V2009BICLIENT = "{CFF39A62-44BD-4541-9C8C-6159FAA59825}";

        public const string PC_OFFICE2003PIA = "{91490409-6000-11D3-8CFE-0150048383C9}";
        public const string CID_GLOBAL_PIA_EXCEL_2003 = "{A1FE0698-609D-400F-BF10-F52238DD6475}";

        public const string PC_OFFICE2007PIA = "{50120000-1105-0000-0000-0000000FF1CE}";
        public const string CID_GLOBAL_PIA_EXCEL_2007 = "{1ABEAF09-435F-47D6-9FEB-0AD05D4EF3EA}";

        /// <summary>
        /// For the CLIENT feature set, finding either of these two products is enough to set
        /// INSTALLREQUIREMENT.
        /// </summary>
        public const string PID_OFFICE_EXCEL_2003 = "{90110409-6000-11D3-8CFE-0150048383C9}";
        public const string CID_OFFICE_EXCEL_2003 = "{A2B280D4-20FB-4720-99F7-40C09FBCE10A}";

        public const string PID_OFFICE_EXCEL_2007 = "{90120000-0020-0409-0000-0000000FF1CE}";
        public const string CID_OFFICE_EXCEL_2007 = "{0638C49D-BB8B-4CD1-B191-050E8F325736}";

        #endregion
    }
}
