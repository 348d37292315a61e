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

    /// <summary>Kind of target a feature grants access to.</summary>
    public enum TargetType
    {
        Feature,
        Workspace,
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

    /// <summary>One page of a query's rows (each row its column values as text).</summary>
    public class QueryResult
    {
        public int Page { get; set; }
        public int TotalRecords { get; set; }
        public IEnumerable<IEnumerable<string>> Data { get; set; }
    }

    /// <summary>Runs the back end's named queries (049 DataRepository).</summary>
    public interface IDataRepository
    {
        QueryResult RunQuery(string queryID, int page, int pageSize, IEnumerable<IFilter> filters, IEnumerable<ISort> sorts);
    }

    /// <summary>The common-service calls of the front ends (049 CommonRepository).</summary>
    public interface ICommonRepository
    {
        IEnumerable<IFeatureTargetItem> GetAccessibleFeatures();
        ConfigurableNameManager GetConfigurableNameManager();
        IEnumerable<ISimpleCurrency> GetCurrencies();
        IEnumerable<ISimpleEnum> GetEnums(Type enumType);
        ValueCoordinator GetValueCoordinator(string companyCode);
    }

    /// <summary>The features of the navigation bar (049 NavigationRepository).</summary>
    public interface INavigationRepository
    {
        IEnumerable<IFeatureTargetItem> GetNavigationItems();
    }

    /// <summary>The messages of the day (049 MessageOfTheDayRepository).</summary>
    public interface IMessageOfTheDayRepository
    {
        string GetExpenseMessage();
        string GetTimesheetMessage();
    }

    /// <summary>Log-on, companies and passwords of the signed-in user (049 DefaultMembershipRepository).</summary>
    public interface IMembershipRepository
    {
        bool ValidateUser(string userName, string password);
        IList<string> AvailableCompanies { get; }
        string SessionID { get; }
        string PasswordStrengthHint();
        bool ChangePassword(Sage.Common.Contracts.Authentication.IForgottenPasswordToken systemToken, string newPassword);
        bool ChangePassword(string userName, string oldPassword, string newPassword);
        string ResetPassword(string userName, string emailAddress, string controllerActionLink);
    }

    /// <summary>A source of rows for workspace content parts.</summary>
    public interface IDataProvider
    {
        string Name { get; }
        ICollection<IDictionary<string, object>> Query(string source, string workspaceID, string contentPartID, string filter);
    }

    public interface IWorkspaceDefinition
    {
        string ID { get; }
        string Caption { get; }
    }

    public interface IContentPanelDefinition
    {
        string ID { get; }
        string Caption { get; }
    }

    public interface IContentPartDefinition
    {
        string ID { get; }
        string ContentPartType { get; }
        string Caption { get; }
    }

    public interface IContentPartRelationship
    {
        string SourceContentPanelID { get; }
        string WatchedField { get; }
        string TargetField { get; }
        string TargetContentPanelID { get; }
    }

    /// <summary>The kind of transaction a ValueCoordinator splits values for.</summary>
    public enum ValueCoordinatorTransTypeEnum
    {
        Sale,
        Purchase
    }

    /// <summary>
    /// Splits an amount into net, tax and gross for a company's country: from a defined gross and
    /// a defined tax (net = gross - tax), or from a defined gross and a tax rate in percent that
    /// the gross includes (tax = gross * rate / (100 + rate)). Values are not rounded.
    /// </summary>
    public class ValueCoordinator
    {
        public string CountryCode { get; private set; }

        public ValueCoordinatorTransTypeEnum TransType { get; set; }

        public decimal? DefinedGrossValue { get; set; }

        public decimal? DefinedTaxValue { get; set; }

        public decimal TaxRate { get; set; }

        public decimal NetValue { get; private set; }

        public decimal GrossValue { get; private set; }

        public decimal TaxValue { get; private set; }

        public static ValueCoordinator CreateNew(string countryCode)
        {
            return new ValueCoordinator { CountryCode = countryCode };
        }

        public void CalculateValues()
        {
            GrossValue = DefinedGrossValue ?? 0m;
            TaxValue = DefinedTaxValue.HasValue ? DefinedTaxValue.Value : GrossValue * TaxRate / (100m + TaxRate);
            NetValue = GrossValue - TaxValue;
        }
    }
}
