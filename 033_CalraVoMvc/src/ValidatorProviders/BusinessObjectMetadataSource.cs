/*
 * Reads property-level display and validation settings from XML documents and merges them into one
 * BusinessObjectMetadata for a given ModelMetadata. The default constructor loads up to three
 * files from the site's Bin/Extensions folder into fixed slots: metadata, help, then extensions. A
 * file that does not exist leaves its slot null. FindBOMetadata visits the slots in order and
 * finds the matching property element through FindProperty, GetModel and GetProperty. It copies
 * each attribute that is present, so a later document overrides an earlier one attribute by
 * attribute. The metadata provider and the validator provider both read the result.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using System.Xml.XPath;
using System.ComponentModel;
using Sage.Client.Common.ValidatorProviders;
using Sage.Client.Common.Helpers;
using System.ComponentModel.Composition;

namespace CalraVo.Mvc.ValidatorProviders
{
    /// <summary>
    /// Represents a data source for metadata that is database driven.
    /// </summary>
    [Export(typeof(IBusinessObjectMetadataSource))]
    public class BusinessObjectMetadataSource : IBusinessObjectMetadataSource
    {
        #region private constants

        /// <summary>
        /// These virtual paths are resolved with Server.MapPath in the default constructor. Their
        /// array slots 0, 1 and 2 fix the merge order.
        /// </summary>
        private const string configurationFile = "~/Bin/Extensions/CalraVo.Mvc.Metadata.xml";
        private const string helpFile = "~/Bin/Extensions/CalraVo.Mvc.Help.xml";
        private const string extensionFile = "~/Bin/Extensions/CalraVo.Mvc.MetadataExtensions.xml";

        /// <summary>
        /// A businessobject element is matched by its type attribute among the root's child
        /// elements, then a property element by its name attribute among that element's children.
        /// </summary>
        private const string BusinessObjectXPathFormat = "businessobject[@type='{0}']";
        private const string PropertyXPathFormat = "property[@name='{0}']";

        /// <summary>
        /// XML attribute names are matched case-sensitively, so the files must use exactly these
        /// spellings, for example the all-lowercase editformat.
        /// </summary>
        private const string ConvertEmptyStringToNullAttribute = "convertEmptyStringToNull";
        private const string DescriptionAttribute = "description";
        private const string DisplayFormatAttribute = "displayFormat";
        private const string DisplayNameAttribute = "displayName";
        private const string EditFormatAttribute = "editformat";
        private const string NullDisplayTextAttribute = "nullDisplayText";

        private const string HideSurroundingHtmlAttribute = "hideSurroundingHtml";
        private const string IsReadOnlyAttribute = "isReadOnly";
        private const string IsRequiredAttribute = "isRequired";
        private const string ShowForEditAttribute = "showForEdit";
        private const string ShowForDisplayAttribute = "showForDisplay";
        private const string HintAttribute = "hint";
        private const string HelpAttribute = "help";

        private const string MinValueAttribute = "minValue";
        private const string MaxValueAttribute = "maxValue";
        private const string RangeErrorMessageAttribute = "rangeErrorMessage";
        private const string StringLengthAttribute = "stringLength";
        private const string StringLengthErrorMessageAttribute = "stringLengthErrorMessage";
        private const string RequiredErrorMessageAttribute = "requiredErrorMessage";
        #endregion

        #region private fields
        /// <summary>
        /// One entry per document. Entries stay null for missing files, and GetModel returns null
        /// for those, so they contribute nothing.
        /// </summary>
        private XDocument[] _configs;
        #endregion

        #region default constructor
        /// <summary>
        /// Reads HttpContext.Current to map the paths, so it must run during a web request. A
        /// malformed file makes XDocument.Load throw here.
        /// </summary>
        public BusinessObjectMetadataSource()
        {
            _configs = new XDocument[3];

            var fname = HttpContext.Current.Server.MapPath(configurationFile);
            if (File.Exists(fname))
            {
                _configs[0] = XDocument.Load(fname);
            }

            var helpFileName = HttpContext.Current.Server.MapPath(helpFile);
            if (File.Exists(helpFileName))
            {
                _configs[1] = XDocument.Load(helpFileName);
            }

            var extFileName = HttpContext.Current.Server.MapPath(extensionFile);
            if (File.Exists(extFileName))
            {
                _configs[2] = XDocument.Load(extFileName);
            }
        }
        #endregion

        #region this constructor is used when an external text reader is passed into the constructor
        /// <summary>
        /// The document read from the reader is the only source; nothing is loaded from disk.
        /// </summary>
        public BusinessObjectMetadataSource(TextReader reader)
        {
            _configs = new XDocument[1];
            _configs[0] = XDocument.Load(reader);
        }
        #endregion

        #region IBusinessObjectMetadataSource Implementation

        #region Public Methods
        /// <summary>
        /// Returns null when no document has an element for the property; otherwise one object
        /// holding the merged values.
        /// </summary>
        public BusinessObjectMetadata FindBOMetadata(ModelMetadata model)
        {
            BusinessObjectMetadata md = null;

            // if the container type is null this is a model level check.
            if (_configs != null && model != null && model.ContainerType != null)
            {
                // Example: the main file sets displayName="Name" and the extensions file sets
                // displayName="Full name" for the same property, so the result is "Full name".
                // Attributes the extensions file omits keep the main file's values.
                for (int ci = 0; ci < _configs.Length; ci++)
                {
                    XElement p = FindProperty(_configs[ci], model);
                    if (p != null)
                    {
                        // Created on the first match only and seeded from the model's own flags,
                        // so flags that no document mentions keep the model's values.
                        if (md == null)
                        {
                            md = new BusinessObjectMetadata(model);
                        }

                        // Casting an XAttribute to bool? gives null when the attribute is absent.
                        // It throws a FormatException when the text is not a valid XML boolean
                        // such as true, false, 1 or 0. The double? and int? casts below behave the
                        // same way.
                        bool? convertEmptyStringToNull = (bool?)p.Attribute(ConvertEmptyStringToNullAttribute);
                        if (convertEmptyStringToNull != null)
                        {
                            md.ConvertEmptyStringToNull = convertEmptyStringToNull.Value;
                        }

                        // A missing or empty string attribute is skipped, so an empty value in a
                        // later document cannot clear an earlier one.
                        string description = (string)p.Attribute(DescriptionAttribute);
                        if (!string.IsNullOrEmpty(description))
                        {
                            md.Description = description;
                        }

                        string displayFormat = (string)p.Attribute(DisplayFormatAttribute);
                        if (!string.IsNullOrEmpty(displayFormat))
                        {
                            md.DisplayFormat = displayFormat;
                        }

                        string displayName = (string)p.Attribute(DisplayNameAttribute);
                        if (!string.IsNullOrEmpty(displayName))
                        {
                            md.DisplayName = displayName;
                        }

                        string editFormat = (string)p.Attribute(EditFormatAttribute);
                        if (!string.IsNullOrEmpty(editFormat))
                        {
                            md.EditFormat = editFormat;
                        }

                        string nullDisplay = (string)p.Attribute(NullDisplayTextAttribute);
                        if (!string.IsNullOrEmpty(nullDisplay))
                        {
                            md.NullDisplayText = nullDisplay;
                        }

                        bool? hideSurrounding = (bool?)p.Attribute(HideSurroundingHtmlAttribute);
                        if (hideSurrounding != null)
                        {
                            md.HideSurroundingHtml = hideSurrounding.Value;
                        }

                        bool? isReadOnly = (bool?)p.Attribute(IsReadOnlyAttribute);
                        if (isReadOnly != null)
                        {
                            md.IsReadOnly = isReadOnly.Value;
                        }

                        bool? showForEdit = (bool?)p.Attribute(ShowForEditAttribute);
                        if (showForEdit != null)
                        {
                            md.ShowForEdit = showForEdit.Value;
                        }

                        bool? showForDisplay = (bool?)p.Attribute(ShowForDisplayAttribute);
                        if (showForDisplay != null)
                        {
                            md.ShowForDisplay = showForDisplay.Value;
                        }

                        string hint = (string)p.Attribute(HintAttribute);
                        if (!string.IsNullOrEmpty(hint))
                        {
                            md.Hint = hint;
                        }

                        string help = (string)p.Attribute(HelpAttribute);
                        if (!string.IsNullOrEmpty(help))
                        {
                            md.Help = help;
                        }

                        // The bounds are stored independently and may come from different
                        // documents. The validator provider builds a range rule only when both are
                        // set.
                        double? minValue = (double?)p.Attribute(MinValueAttribute);
                        if (minValue != null)
                        {
                            md.MinimumValue = minValue;
                        }

                        double? maxValue = (double?)p.Attribute(MaxValueAttribute);
                        if (maxValue != null)
                        {
                            md.MaximumValue = maxValue;
                        }

                        string rangeErrorMessage = (string)p.Attribute(RangeErrorMessageAttribute);
                        if (!string.IsNullOrEmpty(rangeErrorMessage))
                        {
                            md.RangeErrorMessage = rangeErrorMessage;
                        }

                        // Stays 0 when no document sets it, and the validator provider treats 0 as
                        // no length limit.
                        int? stringLength = (int?)p.Attribute(StringLengthAttribute);
                        if (stringLength != null)
                        {
                            md.MaxStringLength = stringLength.Value;
                        }

                        string stringLengthErrorMessage = (string)p.Attribute(StringLengthErrorMessageAttribute);
                        if (!string.IsNullOrEmpty(stringLengthErrorMessage))
                        {
                            md.StringLengthErrorMessage = stringLengthErrorMessage;
                        }

                        // This is the flag the metadata provider copies and the validator provider
                        // checks before adding a required rule.
                        bool? isRequired = (bool?)p.Attribute(IsRequiredAttribute);
                        if (isRequired != null)
                        {
                            md.IsRequired = isRequired.Value;
                        }

                        string requiredErrorMessage = (string)p.Attribute(RequiredErrorMessageAttribute);
                        if (!string.IsNullOrEmpty(requiredErrorMessage))
                        {
                            md.RequiredErrorMessage = requiredErrorMessage;
                        }
                    }
                }
            }

            return md;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Finds the property.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="metadata">The metadata.</param>
        /// <returns></returns>
        private XElement FindProperty(XDocument document, ModelMetadata metadata)
        {
            XElement result = null;

            // Only link attributes declared directly on the container type are read, not inherited
            // ones. Each link's type name is tried in turn, and the first one that has a matching
            // property wins.
            BusinessObjectLinkAttribute[] bolinks = metadata.ContainerType.GetCustomAttributes(typeof(BusinessObjectLinkAttribute), false) as BusinessObjectLinkAttribute[];
            if (bolinks.Length > 0)
            {
                foreach (BusinessObjectLinkAttribute link in bolinks)
                {
                    result = FindPropertyInModel(document, link.TypeName, metadata.PropertyName);
                    if (result != null)
                    {
                        break;
                    }
                }
            }
            else
            {
                // Without links, the container's namespace-qualified full type name must equal the
                // type attribute in the XML.
                result = FindPropertyInModel(document, metadata.ContainerType.FullName, metadata.PropertyName);
            }

            return result;
        }

        private static XElement FindPropertyInModel(XDocument document, String typeName, String propertyName)
        {
            XElement model = GetModel(document, typeName);
            if (model != null)
            {
                return GetProperty(model, propertyName);
            }

            return null;
        }

        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="fullName">The full name.</param>
        /// <returns></returns>
        private static XElement GetModel(XDocument document, string fullName)
        {
            // A null document, which is the slot of a missing file, ends the search here with no
            // match.
            if (document == null || string.IsNullOrEmpty(fullName))
            {
                return null;
            }

            // XPathSelectElement returns the first matching element, so a second businessobject
            // entry for the same type is never read.
            return document.Root.XPathSelectElement(String.Format(BusinessObjectXPathFormat, fullName));
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        private static XElement GetProperty(XElement model, string propertyName)
        {
            if (model == null || string.IsNullOrEmpty(propertyName))
            {
                return null;
            }

            // As with types, only the first property element with this name counts.
            return model.XPathSelectElement(String.Format(PropertyXPathFormat, propertyName));
        }
        #endregion

        #endregion
    }
}
