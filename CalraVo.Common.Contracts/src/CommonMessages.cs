/*
 * Message contracts for the four common-service look-ups. Each request derives from
 * MessagePrincipalHeader, so it carries the caller's principal as a header; EnumsRequest also
 * carries a type name in its body. Each response holds one collection or object as its only body
 * member. The response constructors put an empty list behind each IEnumerable, so a response built
 * in code starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Sage.Common.Contracts;

namespace CalraVo.Common.Contracts
{
    [MessageContract]
    public class AccessibleFeaturesAccessRequest : MessagePrincipalHeader
    {
    }

    [MessageContract]
    public class AccessibleFeaturesAccessResponse
    {
        public AccessibleFeaturesAccessResponse()
        {
            AccessibleFeatures = new List<FeatureTargetItem>();
        }

        [MessageBodyMember(Order = 1)]
        public IEnumerable<FeatureTargetItem> AccessibleFeatures { get; set; }
    }

    [MessageContract]
    public class ConfigurableNameManagerRequest : MessagePrincipalHeader
    {
    }

    [MessageContract]
    public class ConfigurableNameManagerResponse
    {
        [MessageBodyMember(Order = 1)]
        public ConfigurableNameManager ConfigurableNameManager { get; set; }
    }

    [MessageContract]
    public class CurrenciesRequest : MessagePrincipalHeader
    {
    }

    [MessageContract]
    public class CurrenciesResponse
    {
        public CurrenciesResponse()
        {
            SimpleCurrencies = new List<SimpleCurrency>();
        }

        [MessageBodyMember(Order = 1)]
        public IEnumerable<SimpleCurrency> SimpleCurrencies { get; set; }
    }

    /// <summary>
    /// Asks for the texts of one enum. A Type does not cross the wire, so the body carries its
    /// assembly-qualified name and EnumType maps to and from it.
    /// </summary>
    [MessageContract]
    public class EnumsRequest : MessagePrincipalHeader
    {
        /// <summary>
        /// Only EnumTypeName is a body member, so the Type itself never goes on the wire. For
        /// example, setting typeof(DayOfWeek) stores its assembly-qualified name, and reading the
        /// property back calls Type.GetType, which returns null when that name cannot be resolved
        /// on the receiving side.
        /// </summary>
        public Type EnumType
        {
            get { return string.IsNullOrEmpty(EnumTypeName) ? null : Type.GetType(EnumTypeName); }
            set { EnumTypeName = value == null ? null : value.AssemblyQualifiedName; }
        }

        [MessageBodyMember(Order = 1)]
        public string EnumTypeName { get; set; }
    }

    [MessageContract]
    public class EnumsResponse
    {
        public EnumsResponse()
        {
            SimpleEnums = new List<SimpleEnum>();
        }

        [MessageBodyMember(Order = 1)]
        public IEnumerable<SimpleEnum> SimpleEnums { get; set; }
    }
}
