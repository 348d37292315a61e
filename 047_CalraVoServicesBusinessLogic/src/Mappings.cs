/*
 * Builds an ERP-to-CRM field name lookup for a single entity, all inside the constructor. It loads
 * the base mappings from an embedded XML resource. If an extensions file exists under the
 * application path, it merges that file's child nodes for the entity into the base document. Every
 * element under /mappings/{entityName} is then indexed by its "erp" attribute, with a Mapping
 * holding its "crm" attribute. ContainsKey and GetMappedValue answer queries against that index;
 * any load or merge failure makes construction throw.
 */
namespace CalraVo.Services.BusinessLogic
{
	using System;
	using System.Collections;
	using CalraVo.Services.Framework;
	using System.Xml;

    public class Mappings
    {
        /// <summary>
        /// The path starts with a backslash and is appended directly to
        /// CyraliaIntegrator.ApplicationPath.
        /// </summary>
        private const string PATHTOXML = "\\App_Code\\FensaTec\\Configuration\\EntityMappingsExtensions.xml";

        /// <param name="entityName"></param>
        public Mappings(string entityName)
        {
            GetMappings(entityName);
        }

        private Hashtable MappingValues
        {
            get
            {
                if (_mappings == null)
                {
                    _mappings = new Hashtable();
                }
                return _mappings;
            }
        }
        private Hashtable _mappings;
        
        /// <param name="cyraliaMapping"></param>
        public bool ContainsKey(string cyraliaMapping)
        {
            if (string.IsNullOrEmpty(cyraliaMapping))
            {
                throw new ArgumentNullException("cyraliaMapping");
            }

            bool result = false;

            if (MappingValues.ContainsKey(cyraliaMapping))
            {
                result = true;
            }
            return result;
        }

        /// <param name="cyraliaMapping"></param>
        public string GetMappedValue(string cyraliaMapping)
        {
            if (string.IsNullOrEmpty(cyraliaMapping))
            {
                throw new ArgumentNullException("cyraliaMapping");
            }

            string result = string.Empty;

            if (ContainsKey(cyraliaMapping))
            {
                // Lookup is by ERP name and returns the CRM name, so an element with
                // erp="AccountRef" crm="accountnumber" makes GetMappedValue("AccountRef") return
                // "accountnumber". An unmapped name returns an empty string.
                result = ((Mapping)MappingValues[cyraliaMapping]).Key;
            }
            return result;
        }

        private void GetMappings(string entityName)
        {
            string pathToXML = PATHTOXML;

            Logger.GetLogger().Debug("Private GetMappings called");

            XmlDocument xd = new XmlDocument();
            // With a null XmlResolver, the document does not fetch external resources such as DTDs
            // while loading.
            xd.XmlResolver = null;
            try
            {
                xd.LoadXml(FileHelper.ReadFromResource(@"CalraVo.Services.Resources", @"CalraVo.Services.Resources.CRM.XML.SageEntityMappings.xml"));
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to Load customisations from Resource", ex);
            }

            //Master Document Settings
            XmlDocument xdMaster = new XmlDocument();
            xdMaster.XmlResolver = null;
            string m_sMasterFilePath = CyraliaIntegrator.ApplicationPath + pathToXML;
            if (System.IO.File.Exists(m_sMasterFilePath))
            {
                try
                {
                    xdMaster.LoadXml(FileHelper.ReadFromFile(CyraliaIntegrator.ApplicationPath + pathToXML));

                    // The extensions file may omit a node for this entity, in which case nothing is merged.
                    XmlNode mappingsNode = xdMaster.SelectSingleNode(@"/mappings/" + entityName);
                    // A missing node for this entity, or one with no children, leaves the base
                    // mappings unchanged.
                    XmlNodeList childMappings = mappingsNode != null ? mappingsNode.ChildNodes : null;
                    if (childMappings != null && childMappings.Count > 0)
                    {
                        foreach (XmlNode node in childMappings)
                        {
                            // Each imported node is deep-copied into the base document's entity
                            // node and appended after the existing mappings. If the base resource
                            // lacks that node, the append fails and the error is rethrown as a
                            // merge failure.
                            XmlNode destination = xd.SelectSingleNode(@"/mappings/" + entityName);
                            XmlNode importedNode = xd.ImportNode(node, true);
                            destination.AppendChild(importedNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("GetMappings Failed merging external xml file", ex);
                    throw new Exception("Failed to merge EntityMappingsExtensions.xml", ex);
                }
            }
            else
            {
                Logger.GetLogger().Debug(m_sMasterFilePath + " does not exist.");
            }


            //Services Version
            XmlNode entityNode = xd.SelectSingleNode(@"/mappings/" + entityName);

            XmlElement xnMapping;
            Mapping mapping;

            // Text and comment nodes are skipped. Each element must carry both "crm" and "erp"
            // attributes, and an entity name missing from the base resource leaves entityNode
            // null, so this loop throws.
            foreach (XmlNode mappingNode in entityNode)
            {
                xnMapping = mappingNode as XmlElement;
                if (xnMapping == null)
                {
                    continue;
                }

                mapping = new Mapping(xnMapping.Attributes["crm"].Value);
                // Hashtable.Add throws on a duplicate key, so an extension element repeating an
                // existing erp name makes construction fail; extensions can add mappings but
                // cannot replace them.
                MappingValues.Add(xnMapping.Attributes["erp"].Value, mapping);                
            }
            Logger.GetLogger().Debug("Private GetMappings completed successfully");
        }
    }
}
