/*
 * Windows Installer custom actions that read their input from session properties and pass results
 * on only through session properties. SetUNCLogonPath rewrites local logon and spool paths as
 * share paths under the machine name. CheckUserCredentials tests a domain account by binding and
 * searching over LDAP. BackupServerFiles moves existing data folders aside with an "Old" prefix,
 * and InstallRepsgk hands a path to REPSGK. No entry point returns anything but Success, so
 * problems show only in the log or in result properties such as SERVERCREDENTIALSVALID.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Text;
using Microsoft.Deployment.WindowsInstaller;
using System.IO;
using System.Diagnostics;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Sage.MMS.Report.Keys;

namespace FileServerCustomActions
{
    public class CustomActions
    {
        /// <summary>
        /// Data folders under SERVERPATH that BackupServerFiles renames to "Old" plus the folder
        /// name.
        /// </summary>
        private static List<string> foldersToBackup = new List<string> { "Catalogs", "Labels", "Layouts", "Letters", "Reports" };

        [CustomAction]
        public static ActionResult SetUNCLogonPath(Session session)
        {
            session.Log("Begin SetUNCLogonPath");
            String logonPath = session["LOGONPATH"];
            string unc;
            // Assumes LOGONPATH has at least two characters and begins with SERVERPATH, because
            // the prefix is cut off by its length, not compared. Example: machine SRV1, SERVERPATH
            // D:\Data\ and LOGONPATH D:\Data\Logon give the relative part Logon and LOGONPATH_UNC
            // \\SRV1\Sage\Logon.
            if (logonPath.Substring(0, 2) != @"\\")
            {
                // Non-unc path
                unc = @"\\" + Environment.MachineName;
                unc = unc + @"\Sage";
                string relativePath = logonPath.Substring(session["SERVERPATH"].Length);
                session["LOGONPATH_UNC"] = unc + @"\" + relativePath;
                session["MACHINENAME"] = Environment.MachineName;
            }
            else
            {
                // A path already in UNC form is copied unchanged.
                session["LOGONPATH_UNC"] = logonPath;
            }

            String spoolPath = session["SPOOLPATH"];
            // Same test and conversion as for the logon path when SPOOLPATH lies under SERVERPATH;
            // any other SPOOLPATH is kept as it is. It must be at least two characters long.
            if (spoolPath.Substring(0, 2) != @"\\" && spoolPath.StartsWith(session["SERVERPATH"], StringComparison.OrdinalIgnoreCase))
            {
                // Non-unc path
                string spoolUnc = @"\\" + Environment.MachineName;
                spoolUnc = spoolUnc + @"\Sage";
                string spoolRelativePath = spoolPath.Substring(session["SERVERPATH"].Length);
                session["SPOOLPATH_UNC"] = spoolUnc + @"\" + spoolRelativePath;
                // MACHINENAME is only set when at least one path was converted. If neither was, it
                // keeps whatever value it had before.
                session["MACHINENAME"] = Environment.MachineName;
            }
            else
            {
                session["SPOOLPATH_UNC"] = spoolPath;
            }
            session.Log("End SetUNCLogonPath");
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult BackupServerFiles(Session session)
        {
            session.Log("Begin BackupServerFiles");
            try
            {
                RegistryKey oSageKey;
                // CreateSubKey opens the key or creates it. Where no earlier value was stored,
                // LogonPathValue reads as null and no folder is backed up.
                oSageKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Sage\Cyralia\v2011\FileServerInstaller");
                if (oSageKey != null)
                {
                    String oldRoot = (string)oSageKey.GetValue("LogonPathValue");
                    if (oldRoot != null)
                    {
                        string destinationFolder = session["SERVERPATH"];
                        // The data folders are taken from the new SERVERPATH, while
                        // DesktopSettings is taken from the old root stored in the registry.
                        foreach (string source in CustomActions.foldersToBackup)
                        {
                            CustomActions.BackupFolder(destinationFolder, source);
                        }
                        CustomActions.BackupFolder(oldRoot, "DesktopSettings");
                    }
                }
                else
                {
                    session.Log("No registry key found for backup path");
                }
            }
            catch (Exception ex)
            {
                // An exception here ends the remaining backups, but the action still reports
                // Success, so the install goes on.
                session.Log(ex.Message);
            }
            session.Log("End BackupServerFiles");
            return ActionResult.Success;
        }

        private static void BackupFolder(string rootPath, string source)
        {
            // Example: rootPath D:\Data and source Reports move D:\Data\Reports to
            // D:\Data\OldReports.
            String destination = Path.Combine(rootPath, "Old" + source);
            source = Path.Combine(rootPath, source);
            try
            {
                // An earlier backup is deleted first because Directory.Move fails when the
                // destination already exists. Only one generation of backup is kept.
                if (Directory.Exists(destination))
                {
                    Directory.Delete(destination, true);
                }
                if (Directory.Exists(source))
                {
                    Directory.Move(source, destination);
                }
            }
            catch (Exception ex)
            {
                // Errors for one folder go to Trace, not the installer log, and do not stop the
                // caller from backing up the other folders.
                Trace.WriteLine(ex.Message);
            }
        }

        [CustomAction]
        public static ActionResult CheckUserCredentials(Session session)
        {
            session.Log("Begin CheckUserCredentials");

            Boolean areCredentialsValid = false;

            // Type 1 skips the domain check entirely. Any other value, including empty, goes
            // through LDAP.
            if (session["SERVERIDENTITYTYPE"] == "1")
            {
                //Built in identity so set to valid always
                areCredentialsValid = true;
            }
            else
            {
                try
                {

                    // Set the connection string and query the domain
                    // Binding with the given user name and password makes the search fail when the password is wrong.
                    DirectoryEntry entry = new DirectoryEntry("LDAP://" + session["SERVERIDENTITYDOMAIN"], session["SERVERIDENTITYDOMAIN"] + @"\" + session["SERVERIDENTITYUSERNAME"], session["SERVERIDENTITYPASSWORD"]);
                    DirectorySearcher Searcher = new DirectorySearcher();
                    Searcher.SearchRoot = entry;
                    // The user name is escaped so its characters cannot change the filter's
                    // structure.
                    Searcher.Filter = "(&(objectClass=user)(cn=" + EscapeLdapFilterValue(session["SERVERIDENTITYUSERNAME"]) + "))";
                    SearchResultCollection results = Searcher.FindAll();

                    // The bind above checks the password; this checks that an account with this cn exists.
                    if (results.Count > 0)
                    {
                        areCredentialsValid = true;
                    }
                }
                catch (COMException comEx)
                {
                    session.Log("COM Exception in domain credentials validation: " + comEx.Message);
                }
                catch (Exception ex)
                {
                    // Mono's directory client reports a refused bind as an LdapException, not a COMException.
                    session.Log("Exception in domain credentials validation: " + ex.Message);
                }
            }
            // The property is written on both outcomes, so a value left from an earlier check is
            // always replaced.
            if (areCredentialsValid)
            {
                session["SERVERCREDENTIALSVALID"] = "1";
            }
            else
            {
                session["SERVERCREDENTIALSVALID"] = "0";
            }

            session.Log("End CheckUserCredentials");
            return ActionResult.Success;
        }

        /// <summary>
        /// Escapes the characters that have meaning in an LDAP filter into backslash-hex form.
        /// Example: a*b(c) becomes a\2ab\28c\29. A null value yields an empty string.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder escaped = new StringBuilder();
            foreach (char character in value)
            {
                switch (character)
                {
                    case '\\': escaped.Append(@"\5c"); break;
                    case '*': escaped.Append(@"\2a"); break;
                    case '(': escaped.Append(@"\28"); break;
                    case ')': escaped.Append(@"\29"); break;
                    case '\0': escaped.Append(@"\00"); break;
                    default: escaped.Append(character); break;
                }
            }
            return escaped.ToString();
        }

        [CustomAction]
        public static ActionResult InstallRepsgk(Session session)
        {
            // CustomActionData carries the value that the installer set for this action. It is
            // passed unchanged to REPSGK.UpdateFile.
            string repsgcPath = session["CustomActionData"];
            REPSGK repsgk = new REPSGK();
            repsgk.UpdateFile(repsgcPath);

            return ActionResult.Success;
        }
    }
}
