using System;
using System.Web.Mvc;

namespace Sage.Client.Core.Web.Attributes
{
    /// <summary>
    /// A data entry hint for a property, kept in the model metadata's AdditionalValues under Key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DataEntryHintAttribute : Attribute, IMetadataAware
    {
        public const string Key = "DataEntryHint";

        public DataEntryHintAttribute(string hint)
        {
            Hint = hint;
        }

        public string Hint { get; private set; }

        public void OnMetadataCreated(ModelMetadata metadata)
        {
            metadata.AdditionalValues[Key] = Hint;
        }
    }

    /// <summary>
    /// Context help for a property, kept in the model metadata's AdditionalValues under Key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ContextHelpAttribute : Attribute, IMetadataAware
    {
        public const string Key = "ContextHelp";

        public ContextHelpAttribute(string help)
        {
            Help = help;
        }

        public string Help { get; private set; }

        public void OnMetadataCreated(ModelMetadata metadata)
        {
            metadata.AdditionalValues[Key] = Help;
        }
    }

    /// <summary>
    /// The configurable name (a "{Name/Form}" token) a property is displayed under.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public class ConfigurableNameAttribute : Attribute
    {
        public ConfigurableNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// The category of the action verbs that plug-ins inject into a page.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class InjectedActionAttribute : Attribute
    {
        public const string Key = "InjectedAction";
    }
}
