using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using MideRio.Contracts.TimesheetsAndExpenses;
using Sage.Client.Common.ValidatorProviders;

namespace CalraVo.Mvc.Common.ViewModels
{
    [BusinessObjectLink("MideRio.Contracts.TimesheetsAndExpenses.ISearchProjectItemMatch")]
    public class ProjectItemLookupViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectItemLookupViewModel"/> class.
        /// </summary>
        public ProjectItemLookupViewModel()
        {
            UniqueIdentity = "0";
            SearchedItem = string.Empty;
            SelectedItem = "Information not retrieved...";
            SelectedItemPath = string.Empty;
            MatchType = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectItemLookupViewModel"/> class.
        /// </summary>
        /// <param name="match">The match.</param>
        public ProjectItemLookupViewModel(ISearchProjectItemMatch match)
        {
            // A null match gives the same state as the parameterless constructor, so keep the two
            // in sync.
            if (match == null)
            {
                UniqueIdentity = "0";
                SearchedItem = string.Empty;
                SelectedItem = "Information not retrieved...";
                SelectedItemPath = string.Empty;
                MatchType = 0;
                return;
            }

            // Identity "0" means an empty match. Every field is blank, not the "not retrieved"
            // placeholder.
            if ("0".Equals(match.UniqueIdentity))
            {
                UniqueIdentity = match.UniqueIdentity;
                SearchedItem = string.Empty;
                SelectedItem = string.Empty;
                SelectedItemPath = string.Empty;
                MatchType = 0;
                return;
            }

            // For "-1" the description is used as plain message text, so it is not run through the
            // XML transforms.
            if ("-1".Equals(match.UniqueIdentity))
            {
                UniqueIdentity = match.UniqueIdentity;
                SearchedItem = match.Description;
                SelectedItem = match.Description;
                SelectedItemPath = string.Empty;
                MatchType = -1;
                return;
            }

            try
            {
                // Populate the properties
                UniqueIdentity = match.UniqueIdentity;
                SearchedItem   = ConvertSearchedItemFromXMLToHTML(match.Description);
                SelectedItem   = HttpUtility.HtmlDecode(ConvertSelectedItemFromXMLToHTML(match.Description));
                SelectedItemPath = ConvertSelectedItemPathFromXMLToHTML(match.Description);
                MatchType      = Convert.ToInt32(match.MatchType);

                // Replace the tokens
                SearchedItem = SearchedItem.Replace(
                    "[ReplacementTokenUniqueIdentity]",
                    string.Format("<input type=\"hidden\" class=\"uniqueIdentity\" value=\"{0}\" />", HttpUtility.HtmlEncode(UniqueIdentity)));
                
                // Token replacement must run after SelectedItem and SelectedItemPath are set,
                // because their values are copied into the hidden inputs. HtmlEncode keeps quotes
                // in a value from ending the attribute early.
                SearchedItem = SearchedItem.Replace(
                    "[ReplacementTokenSelectedItem]",
                    string.Format("<input type=\"hidden\" class=\"selectedItem\" value=\"{0}\" />", HttpUtility.HtmlEncode(SelectedItem)));
                
                SearchedItem = SearchedItem.Replace(
                    "[ReplacementTokenSelectedItemPath]",
                    string.Format("<input type=\"hidden\" class=\"selectedItemPath\" value=\"{0}\" />", HttpUtility.HtmlEncode(SelectedItemPath)));
            }
            catch (ApplicationException businessException)
            {
                UniqueIdentity   = "-1";
                SearchedItem     = businessException.Message;
                SelectedItem     = businessException.Message;
                SelectedItemPath = string.Empty;
                MatchType        = -1;
            }
        }

        #region Properties

        /// <summary>
        /// Gets or sets the unique identity.
        /// </summary>
        /// <value>The unique identity.</value>
        public string UniqueIdentity { get; set; }
        /// <summary>
        /// Gets or sets the searched item.
        /// </summary>
        /// <value>The searched item.</value>
        public string SearchedItem { get; set; }
        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public string SelectedItem { get; set; }
        /// <summary>
        /// Gets or sets the selected item path.
        /// </summary>
        /// <value>The selected item path.</value>
        public string SelectedItemPath { get; set; }
        /// <summary>
        /// Gets or sets the type of the match.
        /// </summary>
        /// <value>The type of the match.</value>
        public int MatchType { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Converts the searched item from XML to HTML.
        /// </summary>
        /// <param name="itemXML">The item XML.</param>
        /// <returns></returns>
        private string ConvertSearchedItemFromXMLToHTML(string itemXML)
        {
            return ConvertFromXMLToHTML(itemXML, "CalraVo.Mvc.Common.ViewModels.ProjectItemLookupSearched.xslt");
        }

        /// <summary>
        /// Converts the selected item from XML to HTML.
        /// </summary>
        /// <param name="itemXML">The item XML.</param>
        /// <returns></returns>
        private string ConvertSelectedItemFromXMLToHTML(string itemXML)
        {
            return ConvertFromXMLToHTML(itemXML, "CalraVo.Mvc.Common.ViewModels.ProjectItemLookupSelected.xslt");
        }

        /// <summary>
        /// Converts the selected item path from XML to HTML.
        /// </summary>
        /// <param name="itemXML">The item XML.</param>
        /// <returns></returns>
        private string ConvertSelectedItemPathFromXMLToHTML(string itemXML)
        {
            return ConvertFromXMLToHTML(itemXML, "CalraVo.Mvc.Common.ViewModels.ProjectItemLookupSelectedPath.xslt");
        }

        /// <summary>
        /// Converts from XML to HTML.
        /// </summary>
        /// <param name="itemXML">The item XML.</param>
        /// <param name="xsltResource">The xslt resource.</param>
        /// <returns></returns>
        private string ConvertFromXMLToHTML(string itemXML, string xsltResource)
        {
            StringBuilder myStringBuilder = new StringBuilder();

            // Create the writer object with forced Fragment ConformanceLevel. 
            // By default, XmlWriter has ConformanceLevel = Document which does not allow multiple root elements.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.ConformanceLevel  = ConformanceLevel.Fragment;
            XmlWriter myXmlWriter      = XmlWriter.Create(myStringBuilder, settings);

            XmlDocument myXmlDocument = new XmlDocument();
            // With no resolver, DTDs or external entities referenced by the description are not
            // fetched while loading.
            myXmlDocument.XmlResolver = null;
            myXmlDocument.LoadXml(itemXML);

            // Create an XslTransform object and load the stylesheet.
            System.Xml.Xsl.XslCompiledTransform xslCompiledTransform = new XslCompiledTransform();
            
            // The name must match the embedded resource's full name, namespace included. Renaming
            // the namespace or the .xslt file makes this return null.
            Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(xsltResource);
            if (stream == null)
            {
                // The constructor catches this, so the message becomes the visible SearchedItem
                // and SelectedItem text.
                throw new ApplicationException("XML to HTML Transform (" + xsltResource + ") cannot be found.");
            }

            // Disposing the reader also closes the resource stream.
            using (StreamReader myStreamReader = new StreamReader(stream))
            {
                XmlReader myXmlReader = XmlReader.Create(myStreamReader);
                xslCompiledTransform.Load(myXmlReader);

                // Execute the transform and output 
                xslCompiledTransform.Transform(myXmlDocument, myXmlWriter); 
            }

            // Flush and close the writer
            myXmlWriter.Flush();
            myXmlWriter.Close();
            // The builder is read only after Flush, since buffered output may not have reached it
            // before then.
            return (myStringBuilder.ToString());
        }

        #endregion
    }
}
