/*
 * Builds an SData request URL from its parts. The string constructor splits a root into scheme,
 * server, virtual directory, application and contract. Callers then set DataSet, Workspace and
 * ContentPart and add QueryParameters before calling ToString, which joins the parts into a path
 * and turns the parameters into one where clause of equality tests. Validate and IsValid only
 * check that the string parts are not empty, and ToString does not call them.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace CalraVo.Mvc.Helpers
{
    /// <summary>
    /// This class encapsulates the logic used to build the SData URI. 
    /// </summary>
    public class SDataURI
    {
        #region Static Fields

        /// <summary>
        /// Prefix placed both before the fixed __workspaces segment and before the workspace name
        /// in the generated path.
        /// </summary>
        const string IMPREFIX = "imws";
        /// <summary>
        /// Replaces each space in the workspace and content part names; for example "My Space"
        /// becomes "My__Space".
        /// </summary>
        const string WHITESPACEREPLACEMENT = "__";

        #endregion

        /// <summary>
        /// ToString reads this list each time it runs, so entries added after construction are
        /// included, and an empty list produces no query string.
        /// </summary>
        public List<SDataQueryParameter> QueryParameters = new List<SDataQueryParameter>();

        #region Constructors

        /// <summary>
        /// Default Constructor to allow the Facade pattern to continue to work
        /// </summary>
        public SDataURI()
        {
        }

        /// <summary>
        /// Value-based constructor to invoke parser to build up the correct 
        /// portions of the object.
        /// </summary>
        /// <param name="serverRoot">The server root parameter. Must be in the form of: scheme://server/virtualdirectory/application/contract/</param>
        public SDataURI(string serverRoot)
        {
            if (string.IsNullOrEmpty(serverRoot))
            {
                throw new System.ArgumentNullException("Constructor for SDataURI requires a non-null and non-empty root path to be specified. Alternatively, use the default constructor.");
            }

            ParseServerRoot(serverRoot);
        }

        private void ParseServerRoot(string serverRoot)
        {
            string _root = serverRoot.Trim();

            if (_root.EndsWith("/"))
            {
                _root = _root.Substring(0, _root.Length - 1);
            }

            if (_root.StartsWith("https", System.StringComparison.InvariantCultureIgnoreCase))
            {
                Scheme = SDataURIProtocol.Https;
                _root = _root.Substring(8);
            }
            else if (_root.StartsWith("http", System.StringComparison.InvariantCultureIgnoreCase))
            {
                Scheme = SDataURIProtocol.Http;
                _root = _root.Substring(7);
            }
            else
            {
                throw new System.ArgumentException("Invalid scheme detected. SDataURI constructor supports http and https only.");
            }

            // _root should now contain server/virtualdirectory/application/contract
            // Parse this into the following components based on / and place in the correct properties.
            string[] parts = _root.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            // RemoveEmptyEntries makes doubled slashes count as one. Exactly four segments are
            // required, so a root without a virtual directory or with extra segments is rejected.
            if (parts.Length != 4)
            {
                throw new System.ArgumentException("Invalid server root path detected. Must be in the format: scheme://server/virtualdirectory/application/contract");
            }

            ServerName = parts[0];
            VirtualDirectory = parts[1];
            Application = parts[2];
            Contract = parts[3];
        }

        #endregion

        #region Public Properties

        public SDataURIProtocol Scheme { get; set; }
        public string ServerName { get; set; }
        public string VirtualDirectory { get; set; }
        public string Application { get; set; }
        public string Contract { get; set; }
        public string DataSet { get; set; }
        public string Workspace { get; set; }
        public string ContentPart { get; set; }

        #endregion

        #region Public Implementation

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0}://", Scheme.ToString().ToLower());
            sb.AppendFormat("{0}/", ServerName);

            // Only an exact empty string drops this segment, which lets a URL be built without a
            // virtual directory through the default constructor.
            if (VirtualDirectory != string.Empty)
            {
                sb.AppendFormat("{0}/", VirtualDirectory);
            }

            sb.AppendFormat("{0}/", Application);
            sb.AppendFormat("{0}/", Contract);
            sb.AppendFormat("{0}/", DataSet);

            sb.AppendFormat("{0}__workspaces/", SDataURI.IMPREFIX); // imws__workspaces etc.
            sb.AppendFormat("{0}{1}/", SDataURI.IMPREFIX, ProcessString(Workspace));
            sb.AppendFormat("{0}", ProcessString(ContentPart));

            bool firstParam = true;
            // Parameters are appended one after another, joined by " and ".
            foreach (SDataQueryParameter param in QueryParameters)
            {
                if (firstParam)
                {
                    sb.Append("?where=");
                    firstParam = false;
                }
                else
                {
                    sb.Append(" and ");
                }
                // Strings are quoted with any apostrophe doubled before escaping, so O'Neil
                // becomes 'O''Neil'. Other values are formatted with the invariant culture, so 1.5
                // is never written as 1,5. A null Value fails here on GetType, and the spaces
                // around eq and and are appended unescaped.
                if (param.Value.GetType() == typeof(String))
                {
                    sb.AppendFormat("{0} eq '{1}'", Uri.EscapeDataString(param.FieldName), Uri.EscapeDataString(((string)param.Value).Replace("'", "''")));
                }
                else
                {
                    sb.AppendFormat("{0} eq {1}", Uri.EscapeDataString(param.FieldName), Uri.EscapeDataString(Convert.ToString(param.Value, System.Globalization.CultureInfo.InvariantCulture)));
                }
            }

            return sb.ToString();
        }

        #endregion

        #region Validation

        /// <summary>
        /// Performs business validation.
        /// </summary>
        /// <returns>List of validation errors (empty if none)</returns>
        public List<string> Validate()
        {
            List<string> errors = new List<string>();

            // Compares against string.Empty, so a property left null is not reported.
            if (this.ServerName == string.Empty)
                errors.Add("ServerName must not be empty");

            if (this.VirtualDirectory == string.Empty)
                errors.Add("VirtualDirectory must not be empty");

            if (this.Application == string.Empty)
                errors.Add("Application must not be empty");

            if (this.Contract == string.Empty)
                errors.Add("Contract must not be empty");

            if (this.DataSet == string.Empty)
                errors.Add("DataSet must not be empty");

            if (this.Workspace == string.Empty)
                errors.Add("Workspace must not be empty");

            if (this.ContentPart == string.Empty)
                errors.Add("ContentPart must not be empty");

            return errors;
        }

        /// <summary>
        /// Indicates whether this object is has passed all validation rules defined by the Validate method.
        /// </summary>
        public bool IsValid 
        {
            // Runs Validate afresh on each read, so the result reflects the current property
            // values.
            get
            {
                List<string> errors = this.Validate();
                return errors.Count == 0;
            }
        }
        #endregion

        #region Private Methods
        private string ProcessString(string original)
        {
            return original.Replace(" ", SDataURI.WHITESPACEREPLACEMENT);
        }
        #endregion

    }

    /// <summary>
    /// One equality condition for the where clause; the runtime type of Value decides whether it is
    /// written quoted or as invariant-culture text.
    /// </summary>
    public class SDataQueryParameter
    {
        public string FieldName { get; set; }
        public object Value { get; set; }
    }

}
