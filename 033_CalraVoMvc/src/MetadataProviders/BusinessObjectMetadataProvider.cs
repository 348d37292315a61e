/*
 * Builds MVC model metadata by letting the base CustomMetadataProvider create it, then overlaying
 * property-level values from a ConfigurableNameAttribute and from the business object metadata
 * source passed in by MEF. The FindBOMetadata result is copied onto the ModelMetadata. Text values
 * are copied only when non-empty, while boolean flags are always copied. Hint and help text go
 * into AdditionalValues under the keys of DataEntryHintAttribute and ContextHelpAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Sage.Client.Core.Web.Attributes;
using Sage.Client.Common.Helpers;
using CalraVo.Mvc.ValidatorProviders;
using Sage.Client.Core.Web.MetadataProviders;
using Sage.Client.Core.Web.Helpers;

namespace CalraVo.Mvc.MetadataProviders
{
    /// <summary>
    /// Represents a custom model metadata provider.
    /// </summary>
    /// <remarks>
    /// This allows the underlying metadata provider the opportunity to populate (override) attribute values here.
    /// </remarks>
    [Export(typeof(ModelMetadataProvider))]
    public class BusinessObjectMetadataProvider : CustomMetadataProvider
    {
        #region Private Fields

        /// <summary>
        /// Set once by the importing constructor and queried for each property-level metadata that
        /// CreateMetadata builds.
        /// </summary>
        private IBusinessObjectMetadataSource _businessObjectSource;

        #endregion

        #region Constructors

        [ImportingConstructor]
        public BusinessObjectMetadataProvider(IBusinessObjectMetadataSource metadataSource)
        {
            _businessObjectSource = metadataSource;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates the metadata.
        /// </summary>
        protected override ModelMetadata CreateMetadata(
            IEnumerable<Attribute> attributes,
            Type containerType,
            Func<object> modelAccessor,
            Type modelType,
            string propertyName)
        {
            var result = base.CreateMetadata(attributes, containerType, modelAccessor, modelType, propertyName);

            // Model-level metadata has no container type, so it gets no overrides. A null result
            // from the base is returned unchanged.
            if (result != null && result.ContainerType != null)
            {
                // the contanier type is the property declaring type except for view models.
                var attribs = from a in attributes.OfType<ConfigurableNameAttribute>() select a;
                // The loop breaks after the first ConfigurableNameAttribute, so only that one is
                // translated. A non-empty display name from the business object metadata below
                // then replaces it.
                foreach (var name in attribs)
                {
                    result.DisplayName = CyraliaConfigurableNameManager.Translate(name.Name);
                    break;
                }

                // Null means no loaded document describes this property, and the base metadata
                // stands as built.
                var bomd = _businessObjectSource.FindBOMetadata(result);
                if (bomd != null)
                {
                    // Flags here and below are copied without a presence check. With
                    // BusinessObjectMetadataSource they start as copies of this same metadata, so
                    // a flag absent from the XML keeps its current value.
                    result.ConvertEmptyStringToNull = bomd.ConvertEmptyStringToNull;

                    // A missing or empty string leaves the existing value, so the XML cannot clear
                    // a description set elsewhere.
                    string description = bomd.Description;
                    if (!String.IsNullOrEmpty(description))
                    {
                        result.Description = description;
                    }

                    string displayFormat = bomd.DisplayFormat;
                    if (!String.IsNullOrEmpty(displayFormat))
                    {
                        result.DisplayFormatString = displayFormat;
                    }

                    string displayName = bomd.DisplayName;
                    if (!String.IsNullOrEmpty(displayName))
                    {
                        result.DisplayName = CyraliaConfigurableNameManager.Translate(displayName);
                    }

                    string editFormat = bomd.EditFormat;
                    if (!String.IsNullOrEmpty(editFormat))
                    {
                        result.EditFormatString = editFormat;
                    }

                    string nullDisplay = bomd.NullDisplayText;
                    if (!String.IsNullOrEmpty(nullDisplay))
                    {
                        result.NullDisplayText = nullDisplay;
                    }

                    result.HideSurroundingHtml = bomd.HideSurroundingHtml;
                    result.IsReadOnly = bomd.IsReadOnly;
                    result.IsRequired = bomd.IsRequired;
                    result.ShowForEdit = bomd.ShowForEdit;
                    result.ShowForDisplay = bomd.ShowForDisplay;

                    SetAdditionalValue(result, DataEntryHintAttribute.Key, bomd.Hint);
                    SetAdditionalValue(result, ContextHelpAttribute.Key, bomd.Help);
                }
            }

            return result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds or replaces a string entry in the metadata's AdditionalValues. A null or empty
        /// value leaves the dictionary untouched.
        /// </summary>
        private void SetAdditionalValue(ModelMetadata metadata, String key, String value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                // Translation happens only while the session check passes; otherwise the raw text
                // is stored.
                if (HttpContext.Current.UserSessionIsValid())
                {
                    value = CyraliaConfigurableNameManager.Translate(value);
                }

                // Checking the key first avoids the exception Dictionary.Add throws on a duplicate
                // key.
                if (metadata.AdditionalValues.ContainsKey(key))
                {
                    metadata.AdditionalValues[key] = value;
                }
                else
                {
                    metadata.AdditionalValues.Add(key, value);
                }
            }
        }

        #endregion
    }
}
