/*
 * Turns the range, string-length and required settings from the business object metadata source
 * into MVC model validators for each property. The override is an iterator, so the source is
 * queried only when the caller enumerates the validators. Each rule is yielded only when its
 * settings are complete.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Sage.Client.Common.Helpers;
using System.ComponentModel.Composition;

namespace CalraVo.Mvc.ValidatorProviders
{
    /// <summary>
    /// Represents a database driven validator provider.
    /// </summary>
    [Export(typeof(AssociatedValidatorProvider))]
    public class BusinessObjectValidatorProvider : AssociatedValidatorProvider
    {
        private IBusinessObjectMetadataSource _businessObjectSource;

        [ImportingConstructor]
        public BusinessObjectValidatorProvider(IBusinessObjectMetadataSource metadataSource)
        {
            _businessObjectSource = metadataSource;
        }

        protected override IEnumerable<ModelValidator> GetValidators(ModelMetadata metadata, ControllerContext context, IEnumerable<Attribute> attributes)
        {
            GetValidators(metadata, context);
            
            // Model-level metadata has no container type and gets no validators from this
            // provider.
            if (metadata != null && metadata.ContainerType != null)
            {
                // A null result means no document describes this property, and nothing is yielded.
                BusinessObjectMetadata bomd = _businessObjectSource.FindBOMetadata(metadata);
                if (bomd != null)
                {
                    Nullable<double> minValue = bomd.MinimumValue;
                    Nullable<double> maxValue = bomd.MaximumValue;
                    // Both bounds are needed. A minimum of 1 and a maximum of 10 yield
                    // RangeAttribute(1, 10), while a lone minimum or maximum adds no rule.
                    if (minValue != null && maxValue != null)
                    {
                        var attr = new RangeAttribute(minValue.Value, maxValue.Value);
                        string message = bomd.RangeErrorMessage;
                        if (!string.IsNullOrEmpty(message))
                        {
                            // A configured message is translated before use; without one, the
                            // attribute's default message applies.
                            attr.ErrorMessage = CyraliaConfigurableNameManager.Translate(message);
                        }
                        yield return new RangeAttributeAdapter(metadata, context, attr);
                    }

                    int maxStringLength = bomd.MaxStringLength;
                    // Zero, the value when no stringLength is configured, adds no length rule, and
                    // neither does a negative value.
                    if (maxStringLength > 0)
                    {
                        var attr = new StringLengthAttribute(maxStringLength);
                        string message = bomd.StringLengthErrorMessage;
                        if (!string.IsNullOrEmpty(message))
                        {
                            attr.ErrorMessage = CyraliaConfigurableNameManager.Translate(message);
                        }
                        yield return new StringLengthAttributeAdapter(metadata, context, attr);
                    }

                    // A property that its model metadata already marks required gets its required
                    // rule from the data annotations provider, so no second one is added here.
                    if (bomd.IsRequired && !metadata.IsRequired)
                    {
                        var attr = new RequiredAttribute();
                        string message = bomd.RequiredErrorMessage;
                        if (!string.IsNullOrEmpty(message))
                        {
                            attr.ErrorMessage = CyraliaConfigurableNameManager.Translate(message);
                        }
                        yield return new RequiredAttributeAdapter(metadata, context, attr);
                    }
                }
            }
        }
    }
}
