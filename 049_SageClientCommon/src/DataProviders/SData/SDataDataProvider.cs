/*
 * Exported through MEF as the "SData" IDataProvider, with a new instance for each import. Query
 * turns a source root, workspace, content part and optional filter into an SDataURI and fetches it
 * with SDataHelper. It then parses the XML reply into one dictionary per payload element, keyed by
 * element name with string values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Web;
using System.IO;
using Sage.Common.Contracts;
using CalraVo.Mvc.Helpers;
using Sage.Common.Logging;

namespace Sage.Client.Common.DataProviders.SData
{
    /// <summary>
    /// This IDataProvider implementation supports SData sources with HTTP Basic Authentication.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [ExportMetadata("Name", "SData")]
    [Export(typeof(IDataProvider))]
    public class SDataDataProvider : IDataProvider
    {
        private ILogger _logger = LoggingManager.GetLoggerForCurrentType();

        public string Name
        {
            get
            {
                return "SData";
            }
        }

        private const string SDATANAMESPACE = "http://schemas.sage.com/sdata/2008/1";

        /// <summary>
        /// Get Data from the given SData source
        /// </summary>
        /// <param name="source">HTTP path to the SData service</param>
        /// <param name="workspaceID">Id of the target workspace</param>
        /// <param name="contentPartID">Id of the target content part within the workspace</param>
        /// <param name="filter">Filter</param>
        public System.Collections.Generic.ICollection<System.Collections.Generic.IDictionary<string, object>> Query(string source, string workspaceID, string contentPartID, string filter)
        {
            SDataURI uri = new SDataURI(source);
            uri.Workspace = workspaceID;
            uri.ContentPart = contentPartID;
            // The data set comes from the "Company" session entry. Query therefore needs a current
            // HTTP request whose session holds that entry; otherwise this line throws
            // NullReferenceException.
            uri.DataSet = HttpContext.Current.Session["Company"].ToString();

            if (!string.IsNullOrEmpty(filter))
            {
                // Only a filter with exactly one '=' is used. "Id=42" adds Id eq 42 and "Name=Bob"
                // adds Name eq 'Bob', while "a=b=c" or text with no '=' is ignored. Nothing is
                // trimmed, so spaces around '=' stay in the field name and value.
                string[] parts = filter.Split(new char[] { '=' });
                if (parts.Length == 2)
                {
                    object valueObject = parts[1];
                    Regex regex = new Regex(@"^\d+$");  // handle integer filters - all other values will be treated as strings
                    if (regex.IsMatch(parts[1]))
                    {
                        // Only plain digit runs become Int64, so "-5" and "1.5" stay strings. A
                        // digit run too long for Int64 throws OverflowException, which happens
                        // outside the try below.
                        valueObject = Int64.Parse(parts[1]);
                    }
                    uri.QueryParameters.Add( new SDataQueryParameter() { FieldName= parts[0], Value = valueObject
                    } );
                }
            }

            ICollection<IDictionary<string, object>> rowData = null;

            // Only WebException becomes an empty row list; XML parse failures and other errors
            // propagate to the caller.
            try
            {
                string data = SDataHelper.GetDataFromURL(uri.ToString());
                rowData = ParseSDataResponse(data);
            }
            catch (System.Net.WebException ex)
            {
                // If the request fails (e.g. an invalid query was requested)
                // we need to display an empty list with no columns
                string errorMessage = "Error getting data for workspace '"
                    + workspaceID + "', content part '" + contentPartID
                    + "'. Exception: " + ex.Message;
                _logger.Error(errorMessage);
                rowData = new List<IDictionary<string, object>>();
            }
            return rowData;
        }

        private List<IDictionary<string, object>> ParseSDataResponse(string sData)
        {
            StringReader sr = new StringReader(sData);
            XmlReader reader = XmlReader.Create(sr);

            List<IDictionary<string,object>> rowList = new List<IDictionary<string,object>>();

            // Each payload element in the SData namespace yields one row, in document order, and a
            // reply with none gives an empty list.
            while (reader.ReadToFollowing("payload", SDATANAMESPACE))
            {
                IDictionary<string,object> row = ProcessEntry(reader.ReadSubtree());
                rowList.Add(row);
            }
            return rowList;
        }

        private IDictionary<string, object> ProcessEntry(XmlReader xmlReader)
        {
            IDictionary<string, object> columns = new Dictionary<string, object>();

            // Positions on the payload element, consumes its start tag, then steps one node
            // further so that node is not recorded. After that, every element node inside the
            // payload, at any depth, becomes a column.
            xmlReader.MoveToContent();
            xmlReader.ReadStartElement();
            xmlReader.Read();

            while (xmlReader.Read())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    string columnName = xmlReader.Name;

                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.ReadStartElement();
                    }

                    string value = "";
                    if (xmlReader.NodeType == XmlNodeType.Text)
                    {
                        value = xmlReader.ReadString();
                    }
                    // An empty element, or one whose first child is not text, is stored as an
                    // empty string. Keys are qualified names, prefix included, and a repeated name
                    // makes Dictionary.Add throw ArgumentException.
                    columns.Add(columnName, value);
                }
            }

            return columns;
        }

        private XmlSchema GetSchema(XmlReader xml)
        {
            XmlSchema schema = new XmlSchema();

            return null;
        }
    }
}
