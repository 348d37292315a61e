/*
 * Windows Installer custom actions that read and write session properties to steer an
 * installation. One action derives a sibling add-in folder from INSTALLPATH, and another checks
 * that bundled installers and folders exist under SOURCEDIR and raises a flag.
 * CreateClientInstallSettings saves selected properties as Property elements in an XML file under
 * INSTALLERPATH. LoadClientInstallSettings reads such a file from SOURCEDIR, copies every
 * attribute into the session and then picks feature request states from the resulting flags.
 * Missing files or load errors are logged or ignored rather than returned as a failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Microsoft.Deployment.WindowsInstaller;
using IxdaTix;

namespace Custom
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult SetBIAddinInstallPath(Session session)
        {
            // The third argument is true only when the BREAK property is exactly "1".
            InstallationLog.Write(session, "Begin SetBIAddinInstallPath", session["BREAK"] == "1");
            string installPath = session["INSTALLPATH"];
            // Trailing separator is stripped first so that the last \ or / ends the parent;
            // with it removed, "C:\A\B" gives "C:\A\" (and "/opt/A/B" gives "/opt/A/").
            if (installPath.EndsWith("\\")) installPath = installPath.Remove(installPath.Length - 1);
            // LastIndexOfAny returns -1 when there is no separator, so the +1 makes the prefix
            // empty rather than throwing. Only one trailing backslash is stripped and a trailing
            // '/' is not, so "C:\A\B\\" or "/opt/A/B/" keep B in the prefix and put the add-in
            // folder inside B.
            string rootInstallPath = installPath.Substring(0, installPath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            
            // The add-in folder is a sibling of INSTALLPATH, e.g. "C:\A\B" gives "C:\A\BI Excel
            // Edition\"; a drive root such as "C:\" has no parent and gives the folder name alone.
            session["BIEXLADDINPATH"] = rootInstallPath + "BI Excel Edition\\";

            session.Log("End SetBIAddinInstallPath");
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult CheckPrerequisitesAvailable(Session session)
        {
            session.Log("Begin CheckPrerequisitesAvailable");
            // All ten locations are built relative to SOURCEDIR, the folder holding the package
            // being run.
            string setupPath = Path.Combine(session["SOURCEDIR"], "setup.exe");
            string remAuthPath = Path.Combine(Path.Combine(session["SOURCEDIR"], "Sage 200 Remote Authorisation"), "CyraliaRemoteAuthorisation.msi");
            string selfServicePath = Path.Combine(Path.Combine(session["SOURCEDIR"], "Sage 200 Self Service"), "GarraVo.msi");
            string gatewayPath = Path.Combine(Path.Combine(session["SOURCEDIR"], "Sage Secure Gateway Client"), "GatewayClientInstaller.msi");
            string certificatePath = Path.Combine(session["SOURCEDIR"], "Certificate Utility");
            string vc8Path = Path.Combine(session["SOURCEDIR"], "vc8redist_x86");
            string wi3Path = Path.Combine(session["SOURCEDIR"], "WindowsInstaller3_1");
            string server2003Path = Path.Combine(session["SOURCEDIR"], "WindowsServer2003-KB907265-x86-ENU");
            string xp3Path = Path.Combine(session["SOURCEDIR"], "WindowsXP_KB907265_x86_ENU");
            string wse3Path = Path.Combine(session["SOURCEDIR"], "WSE3_0");
            
            // The checks short-circuit at the first missing item. The flag is set only when all
            // four files and six folders exist; otherwise it is left as it was, not cleared.
            if (File.Exists(setupPath) &&
                File.Exists(remAuthPath) &&
                File.Exists(selfServicePath) &&
                File.Exists(gatewayPath) &&
                Directory.Exists(certificatePath) &&
                Directory.Exists(vc8Path) &&
                Directory.Exists(wi3Path) &&
                Directory.Exists(server2003Path) &&
                Directory.Exists(xp3Path) &&
                Directory.Exists(wse3Path))
            {
                session["PREREQUISITES_AVAILABLE"] = "1";
            }
            
            session.Log("End CheckPrerequisitesAvailable");
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult LoadClientInstallSettings(Session session)
        {
            session.Log("Begin LoadClientInstallSettings");
            string filePath = Path.Combine(session["SOURCEDIR"], "InstallSettings.xml");
            try
            {
                // The file is read from SOURCEDIR, while CreateClientInstallSettings writes it
                // under INSTALLERPATH.
                XDocument xDoc = XDocument.Load(filePath);
                foreach (XElement prop in xDoc.Descendants("Property"))
                {
                    foreach (XAttribute attrib in prop.Attributes())
                    {
                        // Each attribute's local name becomes a property name, so one element may
                        // set several properties. If a name repeats, the later value wins.
                        session[attrib.Name.LocalName] = attrib.Value;
                    }
                }
                // Feature selection runs only after the file loads and parses. A missing or
                // malformed file skips it entirely and leaves the features in their existing
                // states.
                SetFeatureInstallStates(session);
            }
            catch (Exception oEx)
            {
                // Any exception from loading, setting properties or selecting features is logged
                // and swallowed, so the action still reports Success.
                session.Log("Failed to open installation settings: " + oEx.Message);
            }
            session.Log("End LoadClientInstallSettings");
            return ActionResult.Success;
        }
        /// <summary>
        /// Every feature is first requested Removed, then those whose flag is "1" are raised to
        /// Local. A feature not named below, or whose flag is anything other than exactly "1",
        /// stays Removed. The reset must come first or the calls below would only add to earlier
        /// requests.
        /// </summary>
        private static void SetFeatureInstallStates(Session session) 
        {
            foreach (FeatureInfo feature in session.Features) 
            {
                feature.RequestState = InstallState.Removed;
            }

            SetFeatureRequestState(session, "CyraliaFileServerFeatures", "INSTALLFILESERVER");
            SetFeatureRequestState(session, "CyraliaInstallerFeature", "INSTALLFILESERVER");
            SetFeatureRequestState(session, "CyraliaWebServerFeatures", "INSTALLWEBSERVER");
            SetFeatureRequestState(session, "CyraliaClientFeatures", "INSTALLCLIENT");
            SetFeatureRequestState(session, "InternetSubmissionsFeature", "INSTALLCLIENT");
            SetFeatureRequestState(session, "eBankingFeature", "INSTALLCLIENT");
            SetFeatureRequestState(session, "SageSupportedBanksFeature", "INSTALLCLIENT");
            SetFeatureRequestState(session, "PayrollSDOInstallFeature", "INSTALLCLIENT");
            SetFeatureRequestState(session, "SageReportDesigner2007Feature", "INSTALLCLIENT");
            SetFeatureRequestState(session, "MicrosoftMSCHRT20Feature", "INSTALLCLIENT");
            SetFeatureRequestState(session, "CyraliaTaskLauncherFeatures", "INSTALLTASKLAUNCHER");
            SetFeatureRequestState(session, "RemoteAuthorisationFeatures", "INSTALLREMOTEAUTH");
            SetFeatureRequestState(session, "SelfServiceFeatures", "INSTALLSELFSERVICE");

            SetFeatureRequestState(session, "BomFileServerFeatures", "INSTALLFILESERVER");
            SetFeatureRequestState(session, "BomWebServicesFeatures", "INSTALLWEBSERVER");
            SetFeatureRequestState(session, "BomClientFeatures", "INSTALLCLIENT");

            // The manufacturing, retail and BI groups need their product flag as well as the role
            // flag.
            if (session["INSTALLMANUFACTURING"] == "1") 
            {
                SetFeatureRequestState(session, "MFGFileServerFeatures", "INSTALLFILESERVER");
                SetFeatureRequestState(session, "MFGWebServicesFeatures", "INSTALLWEBSERVER");
                SetFeatureRequestState(session, "MFGClientFeatures", "INSTALLCLIENT");
            }

            if (session["INSTALLRETAIL"] == "1")
            {                
                SetFeatureRequestState(session, "CyraliaRetailFileServer", "INSTALLFILESERVER");
                SetFeatureRequestState(session, "CyraliaRetailWebServer", "INSTALLWEBSERVER");
                SetFeatureRequestState(session, "CyraliaRetailClient", "INSTALLCLIENT");
            } 
 
            if (session["INSTALLBI"] == "1")
            {
                SetFeatureRequestState(session, "CyraliaBIFileServer", "INSTALLFILESERVER");
                SetFeatureRequestState(session, "CyraliaContentWeb", "INSTALLWEBSERVER");
                SetFeatureRequestState(session, "CyraliaBICoreComponent", "INSTALLWEBSERVER");
                SetFeatureRequestState(session, "CyraliaBIWebServer", "INSTALLWEBSERVER");
                SetFeatureRequestState(session, "CyraliaClientCore", "INSTALLCLIENT");
                SetFeatureRequestState(session, "CyraliaBIExcelAddin", "INSTALLCLIENT");

                // CyraliaBIAdmin is requested Local unless both the web server and client flags
                // are "1". For example, a file-server-only install with INSTALLBI="1" still gets
                // it.
                if (session["INSTALLWEBSERVER"] != "1" || session["INSTALLCLIENT"] != "1") 
                {
                    session.Features["CyraliaBIAdmin"].RequestState = InstallState.Local;
                }
            }
        }

        /// <summary>
        /// Can only raise a feature to Local; a flag other than "1" leaves the earlier Removed
        /// request in place.
        /// </summary>
        private static void SetFeatureRequestState(Session session, string feature, string installFlag) 
        {
            if (session[installFlag] == "1")
                session.Features[feature].RequestState = InstallState.Local;
        }

        [CustomAction]
        public static ActionResult CreateClientInstallSettings(Session session)
        {
            InstallationLog.Write(session, "Begin CreateClientInstallSettings", session["BREAK"] == "1");

            // The element shape matches what LoadClientInstallSettings reads back. INSTALLCLIENT
            // is fixed at "1", so loading this file requests the client features. The _UNC values
            // are stored under names without the suffix, so they fill LOGONPATH, CERTIFICATEPATH
            // and SPOOLPATH on load. INSTALLFILESERVER and INSTALLWEBSERVER are not written, so
            // server features follow whatever those properties already hold on load.
            XDocument xml = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), 
                new XElement("InstallSettings",
                new XElement("Property", new XAttribute("INSTALLCLIENT", "1")),
                new XElement("Property", new XAttribute("LOGONPATH", session["LOGONPATH_UNC"])),
                new XElement("Property", new XAttribute("CERTIFICATEPATH", session["CERTIFICATEPATH_UNC"])),
                new XElement("Property", new XAttribute("SPOOLPATH", session["SPOOLPATH_UNC"])),
                new XElement("Property", new XAttribute("INSTALLMANUFACTURING", session["INSTALLMANUFACTURING"])),
                new XElement("Property", new XAttribute("INSTALLGRAPHICALPLANNER", session["INSTALLGRAPHICALPLANNER"])),
                new XElement("Property", new XAttribute("INSTALLRETAIL", session["INSTALLRETAIL"])),
                new XElement("Property", new XAttribute("INSTALLBI", session["INSTALLBI"])),
                new XElement("Property", new XAttribute("INSTALLTASKLAUNCHER", session["INSTALLTASKLAUNCHER"]))
                ));

            string installerFolder = session["INSTALLERPATH"];
            if (!Directory.Exists(installerFolder))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(installerFolder);
            }

            String fileStr = Path.Combine(installerFolder, "InstallSettings.xml");
            // An existing settings file at this path is overwritten.
            xml.Save(fileStr);       
                            
            session.Log(String.Format("Created '{0}'", fileStr));            

            session.Log("End CreateClientInstallSettings");
            return ActionResult.Success;
        }
    }
}
