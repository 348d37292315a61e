/*
 * Converts between XML nodes, raw XML strings and objects handled by XmlSerializer, with one
 * shared static logger recording each method's entry and exit at debug level. Serialize and
 * Deserialize move between a node and its text. DeserializeObject and Deserialize<T> rebuild an
 * object from a node's outer XML. SerializeObject does the reverse, producing a document fragment.
 * The methods share no state besides the logger and need no call order.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Sage.Common.Logging;

namespace FenraVia.Authentication
{
    public static class XmlNodeSerializer
    {
        #region Constants
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
        #endregion

        #region Public Methods
        public static string Serialize(XmlNode xml)
        {
            _logger.Debug(String.Format("Entering method (xml node: {0})", xml));

            // A null node gives an empty string, not null, so callers need not null-check the
            // result.
            string rawXml = string.Empty;
            if (xml != null)
            {
                using (StringWriter sw = new StringWriter())
                {
                    // The XML writer is disposed before sw is read, so anything it buffered has
                    // reached the StringWriter by then.
                    using (XmlTextWriter xw = new XmlTextWriter(sw))
                    {
                        xml.WriteTo(xw);
                    }
                    rawXml = sw.ToString();
                }
            }

            _logger.Debug("Exiting method");

            return rawXml;
        }

        public static XmlNode Deserialize(string xmlString)
        {
            _logger.Debug(String.Format("Entering method (xml string: {0})", xmlString));

            XmlNode xmlNode = null;
            // Null or empty input skips parsing and returns null.
            if (xmlString != null && xmlString.Length > 0)
            {
                try
                {
                    using (StringReader sr = new StringReader(xmlString))
                    {
                        using (XmlTextReader xr = new XmlTextReader(sr))
                        {
                            // With no resolver, external resources such as DTDs or entities named
                            // in the input are not fetched.
                            xr.XmlResolver = null;
                            XmlDocument xd = new XmlDocument();
                            // ReadNode builds a node owned by xd but never appended to it, so the
                            // caller gets a detached node.
                            xmlNode = xd.ReadNode(xr);
                        }
                    }
                }
                catch (XmlException ex)
                {
                    // Only XmlException is logged here, with the full input at warn level, before
                    // being passed on to the caller; other exceptions pass through unlogged.
                    string message = String.Format("An error has occurred processing xml string: '{0}': {1}", xmlString, ex.Message);
                    _logger.Warn(message);
                    throw ex;
                }
            }

            _logger.Debug("Exiting method");

            return xmlNode;
        }

        public static object DeserializeObject(Type xmlSerializableType, XmlNode node)
        {
            // Both arguments are used directly here, so a null type or node throws before any work
            // is done.
            _logger.Debug(String.Format("Entering method (type: {0}; xml node: {1})", xmlSerializableType.ToString(), node.ToString()));

            object obj = null;
            XmlSerializer serializer = new XmlSerializer(xmlSerializableType);
            //No need to attempt deserialization of empty string
            if (node.InnerXml.Trim() != string.Empty)
            {
                // The node's outer XML is read, so the node's own element must match the root the
                // serializer expects for the type.
                TextReader tr = new StringReader(node.OuterXml);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Auto;
                settings.CloseInput = true;
                settings.IgnoreComments = true;
                settings.IgnoreProcessingInstructions = true;
                settings.IgnoreWhitespace = true;
                XmlReader reader = XmlReader.Create(tr, settings);
                obj = serializer.Deserialize(reader);
            }
            else if (xmlSerializableType.IsValueType)
            {
                // The check uses InnerXml, so an element with attributes but no content, such as
                // <Item id="5"/>, is never deserialized: a value type gives its default (int gives
                // 0), a reference type gives null.
                obj = Activator.CreateInstance(xmlSerializableType);
            }

            _logger.Debug("Exiting method");

            return obj;
        }

        /// <summary>
        /// Same steps as DeserializeObject, but returns a typed value and yields default(T) for
        /// empty reference types.
        /// </summary>
        public static T Deserialize<T>(XmlNode node)
        {
            _logger.Debug(String.Format("Entering method (xml node: {0})", node.ToString()));

            T value;
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            //No need to attempt deserialization of empty string
            if (node.InnerXml.Trim() != string.Empty)
            {
                TextReader tr = new StringReader(node.OuterXml);
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ConformanceLevel = ConformanceLevel.Auto;
                settings.CloseInput = true;
                settings.IgnoreComments = true;
                settings.IgnoreProcessingInstructions = true;
                settings.IgnoreWhitespace = true;
                XmlReader reader = XmlReader.Create(tr, settings);
                value = (T)serializer.Deserialize(reader);
            }
            else if (typeof(T).IsValueType)
            {
                //If the serialized type is a value-type and the xml string
                //is empty, then assign its type's default value and return it.
                value = (T)Activator.CreateInstance(typeof(T));
            }
            else
            {
                value = default(T);
            }

            _logger.Debug("Exiting method");

            return value;
        }

        public static XmlNode SerializeObject(object obj)
        {
            _logger.Debug(string.Format("Entering method"));

            // The runtime type is used, so obj must be non-null and a derived type is written with
            // its own members.
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            StringBuilder sb = new StringBuilder();
            TextWriter tw = new StringWriter(sb);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.ConformanceLevel = ConformanceLevel.Auto;
            settings.CloseOutput = true;
            // Without a declaration the text begins at the root element and can be loaded as
            // fragment content.
            settings.OmitXmlDeclaration = true;
            XmlWriter writer = XmlWriter.Create(tw, settings);
            serializer.Serialize(writer, obj);
            XmlDocument doc = new XmlDocument();
            // The result is a fragment owned by a new document; placing it in another document
            // requires importing it first.
            XmlNode doc2 = doc.CreateDocumentFragment();
            doc2.InnerXml = sb.ToString();
            

            _logger.Debug("Exiting method");

            return doc2;

        }
        #endregion
    }
}
