/*
 * Windows Installer custom actions that merge portlet form entries from two MFG definition files
 * into PortalXMLDefinition.xml under INSTALLPATH, or strip those entries out again. Each entry
 * point first makes sure the MFGPORTALDEFINITIONFILE and LEGACYMFGPORTALDEFINITIONFILE session
 * properties are set, using the DEFAULTMFGCLIENTPATHSET flag to tell whether that has happened. It
 * then calls ModifyPortalXMLDefinition, which loads the portal file once, applies the insert or
 * remove helper for each MFG file in turn, and saves. Entries are matched between files by their
 * id value.
 */
namespace ClientDeveloperServerCustomActions
{
    using System;
    using System.Text;
    using System.Xml;
    using Microsoft.Deployment.WindowsInstaller;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.Security.Principal;

    /// <summary>
    /// Implements custom action writer
    /// </summary>
    public class CustomActions
    {

        /// <summary>
        /// Writes the installed path of the component's key file into lpPathBuf; pcchBuf gives the
        /// buffer size in characters.
        /// </summary>
        [DllImport("MSI.DLL", CharSet = CharSet.Auto)]
        private static extern uint MsiGetComponentPath(string szProduct, string szComponent, StringBuilder lpPathBuf, ref int pcchBuf);


        /// <summary>
        /// Returns the installation state of the product with the given product code.
        /// </summary>
        [DllImport("MSI.DLL", CharSet = CharSet.Auto)]
        private static extern int MsiQueryProductState(string szProduct);

        /// <summary>
        /// Writes into buffer the product code of the product that installed the given component.
        /// </summary>
        [DllImport("MSI.DLL",
CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int MsiGetProductCode(string szComponent,
                                StringBuilder buffer);

        /// <summary>
        /// Derives both MFG definition file paths from INSTALLPATH, e.g. INSTALLPATH "C:\App" gives
        /// "C:\App\MFGPortalXMLDefinition.xml". It always returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult SetMFGInstallPath(Session session)
        {
            session.Log("Begin SetMFGInstallPath");

                session["MFGPORTALDEFINITIONFILE"] = Path.Combine(session["INSTALLPATH"], "MFGPortalXMLDefinition.xml");
                session["LEGACYMFGPORTALDEFINITIONFILE"] = Path.Combine(session["INSTALLPATH"], "LegacyMFGPortalXMLDefinition.xml");
                // The other actions compare this flag with the empty string, which an unset
                // property reads as, so once it is set they skip calling this method again.
                session["DEFAULTMFGCLIENTPATHSET"] = "1";

            session.Log("End SetMFGInstallPath");

            return ActionResult.Success;
        }

        /// <summary>
        /// Drops one trailing backslash, then cuts after the last remaining one. Example: "C:\a\b\"
        /// becomes "C:\a\b", the last backslash is at index 4, and the result is "C:\a\". If there
        /// is no backslash, or it sits only at index 0, the trimmed string is returned unchanged.
        /// </summary>
        private static string GetRootPathFromLogon(string rootPath)
        {

            if (rootPath.EndsWith(@"\"))
            {
                rootPath = rootPath.Substring(0, rootPath.Length - 1);
            }

            //Get Last Subfolder
            int position = rootPath.LastIndexOf(@"\");
            if (position > 0)
            {
                rootPath = rootPath.Substring(0, position + 1);
            }

            return rootPath;
        }

        /// <summary>
        /// Asks MSI for the component's key path in a 1024-character buffer and reduces a non-empty
        /// result to its folder, so "C:\App\bin\x.dll" becomes "C:\App\bin". An empty result is
        /// returned as is.
        /// </summary>
        private static string GetComponentPath(string product, string component)
        {
            // retrieve path from MSI
            Int32 pathSize = 1024;
            StringBuilder pathBuilder = new StringBuilder(pathSize);

            MsiGetComponentPath(product, component, pathBuilder, ref pathSize);


            string path = pathBuilder.ToString();
            if (path.Length > 0)
            {
                path = Path.GetDirectoryName(path);
            }

            return path;
        }

        /// <summary>
        /// Any exception from the merge becomes Failure. The error message box has already been
        /// shown inside ModifyPortalXMLDefinition.
        /// </summary>
        [CustomAction]
        public static ActionResult AddPortalXMLDefinition(Session session)
        {

            if (session["DEFAULTMFGCLIENTPATHSET"] == "")
            {
                SetMFGInstallPath(session);
            }

            string xmlDefinitionFile = Path.Combine(session["INSTALLPATH"], "PortalXMLDefinition.xml");

            try
            {

                ModifyPortalXMLDefinition(session, xmlDefinitionFile, false);

            }
            catch
            {
                return ActionResult.Failure;
            }

            return ActionResult.Success;
        }

        /// <summary>
        /// Same steps as the uninstall action, but exceptions reach the caller instead of becoming
        /// an ActionResult.
        /// </summary>
        private static void RemovePortalXMLMFGEntries(Session session)
        {

            if (session["DEFAULTMFGCLIENTPATHSET"] == "")
            {
                SetMFGInstallPath(session);
            }

            string xmlDefinitionFile = Path.Combine(session["INSTALLPATH"], "PortalXMLDefinition.xml");

            ModifyPortalXMLDefinition(session, xmlDefinitionFile, true);
        }

        /// <summary>
        /// A null or empty path, or a missing file, does nothing and writes nothing. Both MFG files
        /// are applied to the same in-memory document before it is saved once.
        /// </summary>
        private static void ModifyPortalXMLDefinition(Session session, string filePath, bool deleteOperation)
        {
            try
            {

                if (!string.IsNullOrEmpty(filePath))
                {

                    XmlDocument xml = new XmlDocument();

                    if (System.IO.File.Exists(filePath) == true)
                    {
                        xml.Load(filePath);

                        if (deleteOperation == true)
                        {
                            RemovePortalDefinitionMFGEntries(session["MFGPORTALDEFINITIONFILE"], xml);
                            RemovePortalDefinitionMFGEntries(session["LEGACYMFGPORTALDEFINITIONFILE"], xml);

                        }
                        else
                        {
                            InsertPortalDefinitionMFGEntries(session["MFGPORTALDEFINITIONFILE"], xml);
                            InsertPortalDefinitionMFGEntries(session["LEGACYMFGPORTALDEFINITIONFILE"], xml);
                        }

                        // The file on disk changes only here, after both MFG files have been
                        // applied. An exception before this point leaves it untouched.
                        xml.Save(filePath);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(String.Format("Unable to modify {0}\r\n\r\n{1}", filePath, exc.Message));
                // Rethrowing after the message box lets each caller decide what the failure means.
                throw;
            }

        }

        private static void InsertPortalDefinitionMFGEntries(string mfgPortalDefinitionFile, System.Xml.XmlDocument xml)
        {
            XmlDocument mfgXml = new XmlDocument();
            if (System.IO.File.Exists(mfgPortalDefinitionFile) == true)
            {
                mfgXml.Load(mfgPortalDefinitionFile);

                //Retrieve portletforms from  xmls
                XmlNode mfgPortletForms = mfgXml.SelectSingleNode("//portletforms");
                XmlNode portletForms = xml.SelectSingleNode("//portletforms");

                foreach (XmlNode portletform in mfgPortletForms.ChildNodes)
                {
                    try
                    {
                        if (portletform.Attributes != null)
                        {
                            string path = "/portletforms/portletform[@id='" + portletform.Attributes[1].Value + "']";
                            XmlNode portalForm = xml.SelectSingleNode(path);
                            if (portalForm != null)
                            {
                                //remove the entry with the existing id in the portal definition file
                                //this way we don't have to version the portal definiton file
                                portalForm.ParentNode.RemoveChild(portalForm);
                            }
                            // The node belongs to mfgXml, so it must be imported before another
                            // document can take it. Re-adding after the removal moves an updated
                            // entry to the end of the list.
                            portletForms.AppendChild(xml.ImportNode(portletform, true));
                        }
                    }
                    catch
                    {
                        // Ignore errors
                    }
                }
            }
        }

        /// <summary>
        /// The reverse of the insert helper: it deletes only the main file's entries whose ids
        /// appear in the MFG file and keeps all others. A missing MFG file removes nothing.
        /// </summary>
        private static void RemovePortalDefinitionMFGEntries(string mfgPortalDefinitionFile, XmlDocument xml)
        {
            XmlDocument mfgXml = new XmlDocument();
            if (System.IO.File.Exists(mfgPortalDefinitionFile) == true)
            {
                mfgXml.Load(mfgPortalDefinitionFile);

                //Retrieve portletforms from  xmls
                XmlNode mfgPortletForms = mfgXml.SelectSingleNode("//portletforms");
                XmlNode portletForms = xml.SelectSingleNode("//portletforms");

                foreach (XmlNode portletform in mfgPortletForms.ChildNodes)
                {
                    // A failing entry, such as one with fewer than two attributes, throws into the
                    // empty catch, and the loop goes on with the next entry.
                    try
                    {
                        if (portletform.Attributes != null)
                        {
                            string path = "/portletforms/portletform[@id='" + portletform.Attributes[1].Value + "']";
                            XmlNode portalForm = xml.SelectSingleNode(path);
                            if (portalForm != null)
                            {
                                //remove the entry with the existing id in the portal definition file
                                //this way we don't have to version the portal definiton file
                                portalForm.ParentNode.RemoveChild(portalForm);
                            }
                        }
                    }
                    catch
                    {
                        // Ignore errors
                    }
                }
            }
        }
        /// <summary>
        /// The inner catch turns a failed modification into Failure. Errors before that point, such
        /// as while reading properties, are only logged, and the action still returns Success.
        /// </summary>
        [CustomAction]
        public static ActionResult OnUninstallingCyraliaMFGClient(Session session)
        {
            try
            {

                if (session["DEFAULTMFGCLIENTPATHSET"] == "")
                {
                    SetMFGInstallPath(session);
                }

                string xmlDefinitionFile = Path.Combine(session["INSTALLPATH"], "PortalXMLDefinition.xml");

                try
                {
                    ModifyPortalXMLDefinition(session, xmlDefinitionFile, true);
                }

                catch
                {
                    return ActionResult.Failure;
                }
            }
            catch (Exception e)
            {
                session.Log("Error on OnUninstallingCyraliaMFGClient {0}", e.Message);
            }

            return ActionResult.Success;

        }

    }

}
