/*
 * Validates a whole model object: it reads two named properties through TypeDescriptor and
 * compares them with Object.Equals, and its message names both properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Sage.Client.Common.ValidatorProviders
{
    /// <summary>
    /// Class-level validation that two properties of the model hold the same value (a new password
    /// and its confirmation).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class PropertiesMustMatchAttribute : ValidationAttribute
    {
        private const string DefaultErrorMessage = "'{0}' and '{1}' do not match.";
        /// <summary>
        /// A new object for each instance gives each attribute its own TypeId, so several of these
        /// on one class are all kept rather than merged as duplicates.
        /// </summary>
        private readonly object _typeId = new object();

        public PropertiesMustMatchAttribute(string originalProperty, string confirmProperty)
            : base(DefaultErrorMessage)
        {
            OriginalProperty = originalProperty;
            ConfirmProperty = confirmProperty;
        }

        public string ConfirmProperty { get; private set; }

        public string OriginalProperty { get; private set; }

        public override object TypeId
        {
            get { return _typeId; }
        }

        public override string FormatErrorMessage(string name)
        {
            // The name argument is not used, so the message names the two properties, for example
            // "'Password' and 'ConfirmPassword' do not match."
            return String.Format(CultureInfo.CurrentUICulture, ErrorMessageString, OriginalProperty, ConfirmProperty);
        }

        public override bool IsValid(object value)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value);
            // Find ignores case; a name that matches no property gives null here, and GetValue
            // then throws.
            object originalValue = properties.Find(OriginalProperty, true).GetValue(value);
            object confirmValue = properties.Find(ConfirmProperty, true).GetValue(value);
            // Two nulls count as a match; values are compared by their own Equals, so "1" and 1
            // differ.
            return Object.Equals(originalValue, confirmValue);
        }
    }
}
