/*
 * Copies nodes from a customisation XML tree into a target document, changing the target in place.
 * MergeDocuments appends every non-comment child under one node chosen by an XPath, while
 * MergeSchemaCustomisations walks the customisation recursively and appends each XML Schema node
 * into the sequence of the schema element named after that node's parent. Both bind XPath prefixes
 * from the xmlns declarations on the customisation's document element, and both throw
 * ArgumentNullException for a null argument.
 */
using System;
using System.Xml;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Helper class for XML manipulation and query.
    /// </summary>
    public class XMLHelper
    {
        /// <summary>
        /// Merge a customisation document with a target document at the specified location.
        /// </summary>
        /// <param name="targetDocument">Document to be updated.</param>
        /// <param name="customisation">Document containing customisations.</param>
        /// <param name="targetRootXPath">Location within target document to merge into.</param>
        public static void MergeDocuments(XmlDocument targetDocument, XmlNode customisation,
                                          string targetRootXPath)
        {
            Logger.GetLogger().Debug("XMLHelper:MergeDocuments");
            if (targetDocument == null)
            {
                throw new ArgumentNullException("targetDocument");
            }

            if (customisation == null)
            {
                throw new ArgumentNullException("customisations");
            }

            if (targetRootXPath == null)
            {
                throw new ArgumentNullException("targetRootXPath");
            }

            // Built on the target's name table because the queries run against the target
            // document.
            XmlNamespaceManager namespaceManager =
                new XmlNamespaceManager(targetDocument.NameTable);

            foreach (XmlAttribute attribute in customisation.SelectSingleNode("/*").Attributes)
            {
                if (attribute.Prefix == "xmlns")
                {
                    namespaceManager.AddNamespace(attribute.LocalName, attribute.Value);
                }
            }

            // Text nodes are copied along with elements, and the copies follow any existing
            // children of the target node in their original order.
            foreach (XmlNode childNode in customisation.ChildNodes)
            {
                if (childNode.NodeType != XmlNodeType.Comment)
                {
                    XmlNode nodeToImport = childNode.CloneNode(true);
                    // The path must match a node in the target; SelectSingleNode takes the first
                    // match, and with no match there is no node to append to.
                    XmlNode targetDocumentRoot = targetDocument.SelectSingleNode(targetRootXPath, namespaceManager);
                    // ImportNode makes the target the copy's owner document, which AppendChild
                    // requires for a node that came from another document.
                    XmlNode importedNode = targetDocument.ImportNode(nodeToImport, true);
                    targetDocumentRoot.AppendChild(importedNode);
                }
            }
            Logger.GetLogger().Debug("XMLHelper:MergeDocuments completed sucessfully");

        } //End Method

        /// <summary>
        /// Merge customisations into a target document.
        /// </summary>
        /// <param name="targetDocument">Document to be updated.</param>
        /// <param name="customisation">Document containing customisations.</param>
        public static void MergeSchemaCustomisations(XmlDocument targetDocument,
                                                      XmlNode customisation)
        {
            Logger.GetLogger().Debug("XMLHelper:MergeSchemaCustomisations");

            if (targetDocument == null)
            {
                throw new ArgumentNullException("targetDocument");
            }

            if (customisation == null)
            {
                throw new ArgumentNullException("customisations");
            }

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(targetDocument.NameTable);
            foreach (XmlAttribute attribute in customisation.SelectSingleNode("/*").Attributes)
            {
                if (attribute.Prefix == "xmlns")
                {
                    namespaceManager.AddNamespace(attribute.LocalName, attribute.Value);
                }
            }

            foreach (XmlNode childNode in customisation.ChildNodes)
            {
                if (childNode.NodeType != XmlNodeType.Comment)
                {
                    // This compares the resolved URI rather than the prefix, so a schema node
                    // matches whatever prefix the customisation gives it.
                    if (childNode.NamespaceURI == "http://www.w3.org/2001/XMLSchema")
                    {
                        // Example: a customisation <SalesOrder> holding <xsd:element
                        // name="Notes"/> yields
                        // //xsd:element[@name='SalesOrder']/xsd:complexType/xsd:sequence, so Notes
                        // joins that sequence; the xsd prefix must be declared on the
                        // customisation root.
                        string xpath = "//xsd:element[@name='" + 
                                childNode.ParentNode.Name + 
                                "']/xsd:complexType/xsd:sequence";
                        
                        XmlNode nodeToImport = childNode.CloneNode(true);
                        // Only the first matching sequence receives the node, and the path must
                        // match one.
                        XmlNode targetDocumentRoot = targetDocument.SelectSingleNode(
                            xpath, namespaceManager);

                        XmlNode importedNode = targetDocument.ImportNode(nodeToImport, true);
                        targetDocumentRoot.AppendChild(importedNode);
                    }
                    // Recursion visits children of nodes outside the schema namespace only, since a
                    // schema node is imported whole. Each of those is matched against its own parent's name.
                    if (childNode.HasChildNodes &&
                        childNode.NamespaceURI != "http://www.w3.org/2001/XMLSchema")
                    {
                        XMLHelper.MergeSchemaCustomisations(targetDocument, childNode);
                    }
                }
            }

            Logger.GetLogger().Debug("XMLHelper:MergeSchemaCustomisations completed sucessfully");

        } //End Method
    }
}
