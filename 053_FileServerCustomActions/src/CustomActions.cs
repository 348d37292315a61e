using System;
using System.Text;
using Microsoft.Deployment.WindowsInstaller;
using System.DirectoryServices;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FileServerCustomActions
{
    public class CustomActions
    {

        #region Msi Declarations

        [System.Runtime.InteropServices.DllImport("MSI.DLL", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern UInt32 MsiGetComponentPath(string szProduct, string szComponent, System.Text.StringBuilder lpPathBuf, ref Int32 pcchBuf);
        [System.Runtime.InteropServices.DllImport("MSI.DLL", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int MsiQueryProductState(string szProduct);
        [System.Runtime.InteropServices.DllImport("MSI.DLL", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern Int32 MsiGetProductCode(string szComponent, System.Text.StringBuilder buffer);

        #endregion

        /// <summary>
        /// SetMFGFileInstallPath -> Function to set the various MFG Portal Filepaths for setup
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult SetMFGFileInstallPath(Session session)
        {
            session.Log("Begin SetMFGFileInstallPath");
            session["SERVERPATH"] = GetRootPathFromLogon(session["LOGONPATH"]);
            session["MFGPORTALGROUPFILE"] = Path.Combine(session["LOGONPATH"], "DesktopSettings", "MFGPortalGroup.xml");
            session["LEGACYMFGPORTALGROUPFILE"] = Path.Combine(session["LOGONPATH"], "DesktopSettings", "LegacyMFGPortalGroup.xml");
            session["DEFAULTMFGFILEPATHSET"] = "1";
            
            session.Log("End SetMFGFileInstallPath");
            return ActionResult.Success;
        }

        /// <summary>
        /// GetRootPathFromLogon is used to extract the root path from the logon path
        /// </summary>
        /// <param name="rootPath">string rootPath</param>
        /// <returns></returns>
        static private string GetRootPathFromLogon(string rootPath)
        {
            // A trailing \ or / is trimmed first so that LastIndexOfAny finds the parent folder.
            // For example, "C:\Apps\Logon\" becomes "C:\Apps\Logon", and the result is "C:\Apps\"
            // with its backslash kept.
            if (rootPath.EndsWith(@"\") || rootPath.EndsWith("/"))
            {
                rootPath = rootPath.Substring(0, rootPath.Length - 1);
            }

            int lastBackSlash = rootPath.LastIndexOfAny(new[] { '\\', '/' });

            // If there is no separator, or only one at the very start, the trimmed path is
            // returned without further change.
            if (lastBackSlash > 0)
            {
                rootPath = rootPath.Substring(0, lastBackSlash + 1);
            }

            return rootPath;
        }

        /// <summary>
        /// SetUNCLogonPath -> function to set the various UNC paths
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult SetUNCLogonPath(Session session)
        {
            session.Log("Begin SetUNCLogonPath");
            string logonPath = session["LOGONPATH"].ToString();

            // The path must be at least two characters long, or Substring throws. A path that
            // already starts with a double backslash is treated as UNC and copied as it is.
            if (logonPath.Substring(0, 2) != @"\\")
            {
                // "\\" followed by the machine name gives "\\NAME".
                string UNCHeader = @"\\" + Environment.MachineName;
                UNCHeader = UNCHeader + @"\Sage";
                // The logon path must start with SERVERPATH, so SetMFGFileInstallPath has to run
                // first. For example, "C:\Apps\Logon" with SERVERPATH "C:\Apps\" leaves "Logon",
                // which gives "\\<machine>\<share>\Logon".
                string subLocationPath = logonPath.Substring(session["SERVERPATH"].ToString().Length);
                session["LOGONPATH_UNC"] = UNCHeader + @"\" + subLocationPath;
                session["MACHINENAME"] = Environment.MachineName;
            }
            else
            {
                session["LOGONPATH_UNC"] = logonPath;
            }

            string spoolPath = session["SPOOLPATH"].ToString();

            if (spoolPath.Substring(0, 2) != @"\\" && spoolPath.StartsWith(session["SERVERPATH"].ToString(), StringComparison.OrdinalIgnoreCase))
            {
                string UNCHeader = @"\\" + Environment.MachineName;
                UNCHeader = UNCHeader + @"\Sage";
                string subLocationPath = spoolPath.Substring(session["SERVERPATH"].ToString().Length);
                session["SPOOLPATH_UNC"] = UNCHeader + @"\" + subLocationPath;
                session["MACHINENAME"] = Environment.MachineName;
            }
            else
            {
                session["SPOOLPATH_UNC"] = spoolPath;
            }

            session.Log("End SetUNCLogonPath");
            return ActionResult.Success;
        }

        /// <summary>
        /// function used to get the 9.2 server path
        /// </summary>
        /// <param name="product"></param>
        /// <param name="component"></param>
        /// <returns></returns>
        static string GetComponentPath(string product, string component)
        {
            // This is a buffer of 1024 characters. If the component cannot be resolved, the result
            // is empty and is returned as it is. Otherwise the folder of the key path is returned.
            int size = 1024;
            System.Text.StringBuilder pathBuffer = new System.Text.StringBuilder(size);
            MsiGetComponentPath(product, component, pathBuffer, ref size);
            string componentPath = pathBuffer.ToString();
            if (componentPath.Length > 0)
            {
                componentPath = Path.GetDirectoryName(componentPath);
            }
            return componentPath;
        }

        /// <summary>
        /// CheckCredentials -> Function to check access using the username/password combination in the session variables.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult CheckUserCredentials(Session session)
        {
            session.Log("Begin CheckUserCredentials");
            
            Boolean credentialsValid = false;

            // A value of "1" means local accounts were chosen, so no directory lookup is done.
            if (session["SERVERIDENTITYTYPE"] == "1")
            {
                // in this case, local accounts have been opted for
                credentialsValid = true;
            }
            else
            {
                // in this case, external user. need to validate with domain        
                try
                {
                    // Binding with the given user name and password makes the search fail when the password is wrong.
                    DirectoryEntry entry = new DirectoryEntry("LDAP://" + session["SERVERIDENTITYDOMAIN"], session["SERVERIDENTITYDOMAIN"] + @"\" + session["SERVERIDENTITYUSERNAME"], session["SERVERIDENTITYPASSWORD"]);
                    DirectorySearcher searcher = new DirectorySearcher();
                    searcher.SearchRoot = entry;
                    // The user name is escaped, so characters such as *, ( and ) cannot change the
                    // filter. The bind above checks the password; this looks for an object with
                    // this cn.
                    searcher.Filter = "(&(objectClass=user)(cn=" + EscapeLdapFilterValue(session["SERVERIDENTITYUSERNAME"]) + "))";

                    SearchResultCollection searchResults = searcher.FindAll();
                    if (searchResults.Count > 0)
                    {
                        credentialsValid = true;
                    }
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    // COM Exceptions occur when the entry/search refers to a non existent object. simply means no user by that name is found.
                    session.Log("COM Exception in domain credentials validation: " + e.Message);
                }
                catch (Exception e)
                {
                    // Mono's directory client reports a refused bind as an LdapException, not a COMException.
                    session.Log("Exception in domain credentials validation: " + e.Message);
                }
            }
            // The outcome goes only to SERVERCREDENTIALSVALID. The action always returns Success,
            // so the installer UI has to test that property.
            if (credentialsValid == true)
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
        /// Escapes the special characters of a value placed into an LDAP search filter.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static string EscapeLdapFilterValue(string value)
        {
            // Null and empty values are returned unchanged, which gives a filter of "cn=" with no
            // name.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder escaped = new StringBuilder();
            // Each special character becomes a backslash and two hex digits, and every other
            // character is copied as it is.
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\':
                        escaped.Append(@"\5c");
                        break;
                    case '*':
                        escaped.Append(@"\2a");
                        break;
                    case '(':
                        escaped.Append(@"\28");
                        break;
                    case ')':
                        escaped.Append(@"\29");
                        break;
                    case '\0':
                        escaped.Append(@"\00");
                        break;
                    default:
                        escaped.Append(ch);
                        break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// ModifyMFGPortalGroupXML -> Function to register MFG Portal Group custom actions.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult ModifyMFGPortalGroupXML(Session session)
        {
            // The paths are derived only once per session. An unset property reads as empty, so
            // the setup action runs here when an earlier sequence step did not run it.
            if (session["DEFAULTMFGFILEPATHSET"] == "")
            {
                SetMFGFileInstallPath(session);
            }

            // Installing merges both add-on group files into this shared settings file. It does
            // not replace the file.
            string portalConfigFile = Path.Combine(session["LOGONPATH"], "DesktopSettings", "PortalGroup.999.xml");

            try
            {
                ModifyMFGPortalGroupXML(session, portalConfigFile, false);
            }
            catch
            {
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// RemovePortalGroupMFGEntries -> Function to removed MFG Entries in the PortalGroup.999.xml.
        /// This funtion will also remove all the possible MFG Entries placed into PortalGroup.999.xml.  It can be placed here if MFG was administered before
        /// this utility was put into place as well as if not.  
        /// </summary>
        /// <param name="session"></param>
        private static void RemovePortalGroupMFGEntries(Session session)
        {
            if (session["DEFAULTMFGFILEPATHSET"] == "")
            {
                SetMFGFileInstallPath(session);
            }

            string portalConfigFile = Path.Combine(session["LOGONPATH"], @"DesktopSettings\\PortalGroup.999.xml");
            ModifyMFGPortalGroupXML(session, portalConfigFile, true);
        }

        /// <summary>
        /// ModifyMFGPortalGroupXML -> Function to modify MFG settings within a PortalGroup config file
        /// </summary>
        /// <param name="session">session</param>
        /// <param name="filePath">filePath</param>
        /// <param name="deleteOperation">deleteOperation</param>
        private static void ModifyMFGPortalGroupXML(Session session, string filePath, bool deleteOperation)
        {
            try
            {
                if (!string.IsNullOrEmpty(filePath))
                {
                    XmlDocument portalGroupXml = new XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while the file
                    // loads.
                    portalGroupXml.XmlResolver = null;
                    // If the desktop settings file does not exist, nothing is changed or saved,
                    // and the caller still sees success.
                    if (File.Exists(filePath))
                    {
                        portalGroupXml.Load(filePath);
                        //delete operation
                        if (deleteOperation)
                        {
                            RemovePortalGroupMFGEntries(session["MFGPORTALGROUPFILE"], portalGroupXml);
                            RemovePortalGroupMFGEntries(session["LEGACYMFGPORTALGROUPFILE"], portalGroupXml);
                        }
                        else
                        {
                            InsertPortalGroupMFGEntries(session["MFGPORTALGROUPFILE"], portalGroupXml);
                            InsertPortalGroupMFGEntries(session["LEGACYMFGPORTALGROUPFILE"], portalGroupXml);
                        }
                        portalGroupXml.Save(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so the public actions can
                // return Failure.
                MessageBox.Show(string.Format("Unable to modify {0}\r\n\r\n{1}", filePath, ex.Message));
                throw;
            }
        }

        /// <summary>
        /// Inserts the portal group MFG entries.
        /// </summary>
        /// <param name="mfgPortalGroupFile">The MFG portal group file.</param>
        /// <param name="xml">The XML.</param>
        private static void InsertPortalGroupMFGEntries(string mfgPortalGroupFile, XmlDocument xml)
        {
            //add mfg file entries
            XmlDocument mfgPortalGroupConfig = new XmlDocument();
            mfgPortalGroupConfig.XmlResolver = null;
            if (File.Exists(mfgPortalGroupFile))
            {
                mfgPortalGroupConfig.Load(mfgPortalGroupFile);
                XmlNode groupsNode = mfgPortalGroupConfig.SelectSingleNode("//portletgroups");
                XmlNode groupsNodePortal = xml.SelectSingleNode("//portletgroups");

                foreach (XmlNode groupNode in groupsNode.ChildNodes)
                {
                    try
                    {
                        // Text, whitespace and comment children have no attribute collection and
                        // are skipped here. Any other node that fails is dropped by the empty
                        // catch, and the loop goes on.
                        if (groupNode.Attributes != null)
                        {
                            // The group name is read from the second attribute by position, not by
                            // name, so attribute order in the add-on's file decides which value is
                            // matched. An existing group with that name is removed before the
                            // import, so installing again replaces the group instead of adding a
                            // duplicate.
                            string path = "/portletgroups/portletgroup[@groupname='" + groupNode.Attributes[1].Value + "']";
                            XmlNode existingGroup = xml.SelectSingleNode(path);
                            if (existingGroup != null)
                            {
                                existingGroup.ParentNode.RemoveChild(existingGroup);
                            }
                            // The imported copy goes at the end of the target's portletgroups
                            // node. Because the legacy file is merged after the main file, a
                            // legacy group with the same name as a main group ends up as the one
                            // kept.
                            groupsNodePortal.AppendChild(xml.ImportNode(groupNode, true));
                        }
                    }
                    catch
                    {
                        // do nothing on exception here. it means its not a valid xmlnode
                    }
                }
            }
        }

        /// <summary>
        /// Removes the portal group MFG entries.
        /// </summary>
        /// <param name="mfgPortalGroupFile">The MFG portal group file.</param>
        /// <param name="xml">The XML.</param>
        private static void RemovePortalGroupMFGEntries(string mfgPortalGroupFile, XmlDocument xml)
        {
            //remove mfg file entries
            XmlDocument mfgPortalGroupConfig = new XmlDocument();
            mfgPortalGroupConfig.XmlResolver = null;
            if (File.Exists(mfgPortalGroupFile))
            {
                mfgPortalGroupConfig.Load(mfgPortalGroupFile);
                XmlNode groupsNode = mfgPortalGroupConfig.SelectSingleNode("//portletgroups");
                XmlNode groupsNodePortal = xml.SelectSingleNode("//portletgroups");

                foreach (XmlNode groupNode in groupsNode.ChildNodes)
                {
                    try
                    {
                        if (groupNode.Attributes != null)
                        {
                            // This matches the same group names the insert step wrote, so an
                            // uninstall takes out exactly the groups the add-on's files define.
                            // Groups the add-on's files no longer list are left in place.
                            string path = "/portletgroups/portletgroup[@groupname='" + groupNode.Attributes[1].Value + "']";
                            XmlNode existingGroup = xml.SelectSingleNode(path);
                            if (existingGroup != null)
                            {
                                existingGroup.ParentNode.RemoveChild(existingGroup);
                            }
                        }
                    }
                    catch
                    {
                        // do nothing on exception here. it means its not a valid xmlnode
                    }
                }
            }
        }

        /// <summary>
        /// OnUninstallingCyraliaMFGFileServer
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult OnUninstallingCyraliaMFGFileServer(Session session)
        {
            try
            {
                if (session["DEFAULTMFGFILEPATHSET"] == "")
                {
                    SetMFGFileInstallPath(session);
                }

                string portalConfigFile = Path.Combine(session["LOGONPATH"], "DesktopSettings", "PortalGroup.999.xml");

               // A failure while changing the file makes the uninstall action fail. Other errors
               // in this method are only logged, and Success is returned.
               try
                {
                    ModifyMFGPortalGroupXML(session, portalConfigFile, true);
                }
                catch
                {
                    return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                session.Log("Error on OnUninstallingCyraliaMFGFileServer {0}", new object[] { ex.Message });
            };

            return ActionResult.Success;
        }
    }
}
