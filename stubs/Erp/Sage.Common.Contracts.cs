// Stand-in for the ERP framework's Sage.Common.Contracts: the shared wire types and interfaces the
// service contracts (001, 058, CalraVo.Common.Contracts) and their clients (049, 055, 036) use.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Sage.Common.Contracts
{
    public enum FilterOperatorEnum
    {
        EqualTo,
        NotEqualTo,
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo,
        Like,
    }

    public enum SortOperatorEnum
    {
        None,
        Ascending,
        Descending,
    }

    public interface IFilter
    {
        string Field { get; set; }
        string Value { get; set; }
        string TypeString { get; set; }
        FilterOperatorEnum Operator { get; set; }
    }

    public interface ISort
    {
        string Field { get; set; }
        SortOperatorEnum Operator { get; set; }
    }

    public interface ISimpleCurrency
    {
        long CurrencyId { get; }
        string Name { get; }
        string Symbol { get; }
        bool ThisIsBaseCurrency { get; }
    }

    [DataContract]
    public class SimpleCurrency : ISimpleCurrency
    {
        [DataMember]
        public long CurrencyId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Symbol { get; set; }

        [DataMember]
        public bool ThisIsBaseCurrency { get; set; }
    }

    public interface ISimpleEnum
    {
        long EnumId { get; }
        string Description { get; }
    }

    [DataContract]
    public class SimpleEnum : ISimpleEnum
    {
        [DataMember]
        public long EnumId { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    /// <summary>A feature the user may reach: its id, caption and target ("Section/Controller/Action").</summary>
    public interface IFeatureTargetItem
    {
        string ID { get; }
        string Caption { get; }
        string Target { get; }
    }

    [DataContract]
    public class FeatureTargetItem : IFeatureTargetItem
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Target { get; set; }
    }

    /// <summary>
    /// The company's configurable names: Translate replaces each "{Name/Form}" token by the name
    /// configured for it and leaves unknown tokens as they are.
    /// </summary>
    [DataContract]
    public class ConfigurableNameManager
    {
        private static readonly Regex Token = new Regex(@"\{([^{}]+)\}");

        public ConfigurableNameManager()
        {
            Names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        [DataMember]
        public Dictionary<string, string> Names { get; set; }

        public string Translate(string text)
        {
            if (string.IsNullOrEmpty(text) || Names == null)
            {
                return text;
            }

            return Token.Replace(text, m =>
            {
                string name;
                return Names.TryGetValue(m.Groups[1].Value, out name) ? name : m.Value;
            });
        }
    }
}
