/*
 * These are Windows Installer custom actions that move logon and spool paths between installer
 * session properties and the SVNDIR entry of SVN4WIN.INI in the client install folder, and that
 * fill the admin and WCF service URL properties. SetLogonAndSpoolPaths finds the install folder in
 * the registry and copies the first and third comma-separated SVNDIR fields into LOGONPATH and
 * SPOOLPATH. WritePathsToSVN4WIN does the reverse under INSTALLPATH and keeps the other fields.
 * GetAdminServiceLocation either builds URLs through IxdaTix helpers or reads them from
 * Configuration.xml under LOGONPATH, so it needs LOGONPATH set before it runs.
 */
using System;
using System.Text;
using Microsoft.Deployment.WindowsInstaller;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;

namespace ClientDeveloperCustomActions
{
    public class CustomActions
    {
        /// <summary>
        /// The file name, section and key together locate the SVNDIR value inside the INI file.
        /// </summary>
        const string SVN4WINFILE = "SVN4WIN.INI";
        const string SVN4WINENVSECTION = "Environment";
        const string SVN4WINSVNDIRKEY = "SVNDIR";

        /// <summary>
        /// Copies the value into the buffer, cut to at most nSize characters, or copies the default
        /// when the key is absent.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName,  string lpDefault,  System.Text.StringBuilder lpReturnedString, uint nSize, string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);


        [CustomAction]
        public static ActionResult SetLogonAndSpoolPaths(Session session)
        {
            session.Log("Begin SetLogonAndSpoolPaths");
            string clientInstallLocation = string.Empty;

            string fourjpath = @"HKEY_LOCAL_MACHINE\Software\Sage\MMS";
            string fourjval  = "ClientInstallLocation";

            // GetValue returns null when the key does not exist, and the supplied empty string
            // when only the value is missing, so both cases are tested below.
            object installLocationValue = Microsoft.Win32.Registry.GetValue(fourjpath, fourjval, string.Empty);
            if ((installLocationValue == null) || (installLocationValue.ToString() == string.Empty))
            {
                // Second lookup under the 32-bit registry view used on 64-bit Windows.
                string ThirtytwoBitPath = @"HKEY_LOCAL_MACHINE\Software\Wow6432Node\Sage\MMS";
                installLocationValue = Microsoft.Win32.Registry.GetValue(ThirtytwoBitPath, fourjval, string.Empty);
            }

            if ((installLocationValue != null) && (installLocationValue.ToString() != string.Empty))
            {
                clientInstallLocation = installLocationValue.ToString();
                string svndir = CustomActions.ReadSvn4WinIniFile(SVN4WINENVSECTION, SVN4WINSVNDIRKEY, clientInstallLocation);
                // Values of four characters or fewer are skipped. For example,
                // "\\srv\logon,,\\srv\spool,," splits into five fields: field 0 becomes LOGONPATH
                // and field 2 becomes SPOOLPATH.
                if (svndir.Length > 4)
                {
                    string[] SVNDirs = svndir.Split(new char[] { ',' });
                    if (SVNDirs.Length > 0)
                    {
                        // Empty fields leave any existing property value in place.
                        if (SVNDirs[0] != string.Empty)
                            session["LOGONPATH"] = SVNDirs[0];
                    }

                    if (SVNDirs.Length > 2)
                        if (SVNDirs[2] != string.Empty)
                            session["SPOOLPATH"] = SVNDirs[2];
                }
            }
            session.Log("end SetLogonAndSpoolPaths");
            return ActionResult.Success;
        }



        /// <summary>
        /// Returns the trimmed value, or an empty string when the file is missing or the key is
        /// absent. The 255-character buffer truncates longer values.
        /// </summary>
        private static string ReadSvn4WinIniFile(string iniSection, string iniKey, string directory)
        {
            string ret = string.Empty;
            uint size = 255;
            string svn4winIniFilePath = Path.Combine(directory, SVN4WINFILE);
            System.Text.StringBuilder sb = new System.Text.StringBuilder((int)size);

            if (File.Exists(svn4winIniFilePath))
            {
                CustomActions.GetPrivateProfileString(iniSection, iniKey, string.Empty, sb, size, svn4winIniFilePath);
                ret = sb.ToString().Trim();
            }

            return ret;
        }

        [CustomAction]
        public static ActionResult WritePathsToSVN4WIN(Session session)
        {
            session.Log("Begin WritePathsToSVN4WIN");

            // Here the folder comes from the INSTALLPATH property, not from the registry lookup
            // that SetLogonAndSpoolPaths uses.
            string clientInstallLocation = session["INSTALLPATH"];
            string svn4winIniFilePath = Path.Combine(clientInstallLocation, SVN4WINFILE);

            if (File.Exists(svn4winIniFilePath))
            {
                string origsvndir = ReadSvn4WinIniFile(SVN4WINENVSECTION, SVN4WINSVNDIRKEY, clientInstallLocation) ?? string.Empty;

                StringBuilder Svn4winValue = new StringBuilder();

                string thLogonPath = session["LOGONPATH"];
                // The UNC form of the logon path takes priority whenever it is non-empty.
                if (session["LOGONPATH_UNC"].Length > 0)
                    thLogonPath = session["LOGONPATH_UNC"];


                // Only fields 0 and 2 are replaced, and the rest are kept. For example, "A,B,C,D"
                // becomes "logon,B,spool,D". With fewer than three fields, SPOOLPATH is not
                // written.
                if (origsvndir.Length > 4)
                {
                    string[] SVNDirs = origsvndir.Split(new char[] { ',' });
                    for (int i = 0; i < SVNDirs.Length; ++i)
                    {
                        if (i == 0)
                            SVNDirs[0] = thLogonPath;

                        if (i == 2)
                            SVNDirs[2] = session["SPOOLPATH"];

                        Svn4winValue.Append(SVNDirs[i]);
                        // A comma follows every field except the last, so the number of fields
                        // stays the same as in the original.
                        if (SVNDirs.Length > i + 1)
                            Svn4winValue.Append(",");
                    }
                }
                else // no original value, so build a svn4win string
                {
                    // Builds five fields, with the logon path in field 0, the spool path in field
                    // 2, and fields 1, 3 and 4 left blank.
                    Svn4winValue.Append(thLogonPath + ",," + session["SPOOLPATH"] + ",,");
                }

                // WritePrivateProfileString creates the section and key if they are not already
                // present.
                WriteSvn4WinIniFile(SVN4WINENVSECTION, SVN4WINSVNDIRKEY, Svn4winValue.ToString(), clientInstallLocation);
            }
            session.Log("End WritePathsToSVN4WIN");
            return ActionResult.Success;
        }

        private static void WriteSvn4WinIniFile(string iniSection, string iniKey, string value, string directory)
        {
            string svn4winIniFilePath = Path.Combine(directory, SVN4WINFILE);
            CustomActions.WritePrivateProfileString(iniSection, iniKey, value, svn4winIniFilePath);
        }


        [CustomAction]
        public static ActionResult GetAdminServiceLocation(Session session)
        {
            // The URLs are derived from the server only on a fresh local install of this feature.
            // Otherwise they must come from Configuration.xml, and this action fails when that
            // read fails.
            if (IsInstalling(session, "CyraliaWebServerFeatures"))
            {
                // We are installing the server add in, so derive the URLs from the current server
                string baseServicesUrl = IxdaTix.CustomActions.GetAdminServicesRoot(session);
                session["ADMINWEBSERVICELOCATION"] = baseServicesUrl + "CyraliaAdminService.asmx";

                string baseWCFServicesUrl = IxdaTix.CustomActions.GetWCFServicesRoot(session);
                session["WCFSERVICECYRALIAMODIFYINDEXSERVICEURI"] = baseWCFServicesUrl + "CyraliaModifyIndexService.svc";
                session["CLWCFSERVICECYRALIAMODIFYINDEXSERVICEURI"] = baseWCFServicesUrl + "CyraliaModifyIndexService.svc";
                return ActionResult.Success;
            }
            else
            {
                if (ReadConfigurationXml(session) == true)
                    return ActionResult.Success;
                else
                    return ActionResult.Failure;
            }
        }


        /// <summary>
        /// Returns true only when the feature exists, is currently absent and is requested for
        /// local install. A repair or an upgrade of a feature that is already present returns
        /// false.
        /// </summary>
        private static bool IsInstalling(Session session, string featureName)
        {
            return session.Features.Contains(featureName)
                && session.Features[featureName].CurrentState == InstallState.Absent
                && session.Features[featureName].RequestState == InstallState.Local;
        }


        private static bool ReadConfigurationXml(Session session)
        {
            string logonPath = session["LOGONPATH"];
            string configurationFileLocation = Path.Combine(logonPath, "Configuration.xml");

            if (File.Exists(configurationFileLocation) == false)
            {
                session.Log("Configuration.xml does not exist yet - file server not installed?");
                return false;
            }


            XmlDocument configuration = new XmlDocument();
            // With a null resolver, external DTDs and entities are not fetched while the file
            // loads.
            configuration.XmlResolver = null;
            try
            {
                configuration.Load(configurationFileLocation);
            }
            catch (Exception e)
            {
                session.Log("Error reading configuration file.  {0}", e.Message);
                return false;
            }

            // The XPath matches the Value attribute anywhere in the document and takes the first
            // match.
            XmlNode adminServiceNode = configuration.SelectSingleNode("//WebServices/AdminWebService/@Value");
            if (adminServiceNode == null)
            {
                session.Log("Unable to read administration web service location from configuration file.");
                return false;
            }
            session["ADMINWEBSERVICELOCATION"] = adminServiceNode.Value;

            // If this node is missing, the method returns false even though
            // ADMINWEBSERVICELOCATION has already been set.
            XmlNode modluceneWCFServiceNode = configuration.SelectSingleNode("//WebServices/ModLucWCFService/@Value");
            if (modluceneWCFServiceNode == null)
            {
                session.Log("Unable to read modification lucene wcf service location from configuration file.");
                return false;
            }
            session["WCFSERVICECYRALIAMODIFYINDEXSERVICEURI"] = modluceneWCFServiceNode.Value;
            // The same URL is stored in both WCF properties, as in the feature-install branch.
            session["CLWCFSERVICECYRALIAMODIFYINDEXSERVICEURI"] = modluceneWCFServiceNode.Value;

            return true;

        }
    }
}
