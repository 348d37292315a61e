// Stand-in for the ERP host API namespace MideRio.SystemManager: system-wide lists.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SystemManager
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCurrency")]
    public partial class FinancialCurrency : Sage.Common.DataAccess.BusinessObject
    {
        public CurrencyISOCode CurrencyISOCode
        {
            get { return GetReference<CurrencyISOCode>("SYSCurrencyISOCodeID"); }
            set { SetReference("SYSCurrencyISOCodeID", value); }
        }
        public CurrencyISOCode SYSCurrencyISOCode
        {
            get { return GetReference<CurrencyISOCode>("SYSCurrencyISOCodeID"); }
            set { SetReference("SYSCurrencyISOCodeID", value); }
        }
        public decimal CoreCurrencyRate
        {
            get { return GetValue<decimal>("CoreCurrencyRate"); }
            set { SetValue("CoreCurrencyRate", value); }
        }
        public bool IsEUCurrency
        {
            get { return GetValue<bool>("IsEUCurrency"); }
            set { SetValue("IsEUCurrency", value); }
        }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCountryCode")]
    public partial class CountryCode : Sage.Common.DataAccess.BusinessObject
    {
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        /// <summary>The country code's key (SYSCountryCodeID), as traders refer to it.</summary>
        public DbKey SYSCountryCode { get { return PrimaryKey; } }
    }

    public partial class FinancialCurrencyFactory : Sage.ObjectStore.BusinessObjectFactory<FinancialCurrency>
    {
        public static readonly FinancialCurrencyFactory Factory = new FinancialCurrencyFactory();
        protected override string ReferenceColumn { get { return "SYSCurrencyName"; } }
        public FinancialCurrency FetchByISOCode(CurrencyISOCode code) { var c = new PersistentObjectCollection<FinancialCurrency>(); c.Query.Filters.Add(new Filter("SYSCurrencyISOCodeID", code == null ? 0 : code.PrimaryKey.GetInt64())); c.Find(); return c.First; }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCurrencyISOCode")]
    public partial class CurrencyISOCode : Sage.Common.DataAccess.BusinessObject
    {
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
    }

    public partial class CurrencyISOCodeFactory : Sage.ObjectStore.BusinessObjectFactory<CurrencyISOCode>
    {
        public static readonly CurrencyISOCodeFactory Factory = new CurrencyISOCodeFactory();
        protected override string ReferenceColumn { get { return "Code"; } }
    }

    public partial class CurrencyCoordinatorFactory
    {
        public static readonly CurrencyCoordinatorFactory Factory = new CurrencyCoordinatorFactory();
        public CurrencyCoordinator CreateNew() { return new CurrencyCoordinator(); }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCompanySetting")]
    public partial class SystemSetting : Sage.Common.DataAccess.BusinessObject
    {
        public bool UseSegmentedAddress
        {
            get { return GetValue<bool>("UseSegmentedAddress"); }
            set { SetValue("UseSegmentedAddress", value); }
        }
    }

    public partial class SystemSettingFactory
    {
        public static readonly SystemSettingFactory Factory = new SystemSettingFactory();
        public SystemSetting Fetch() { var c = new PersistentObjectCollection<SystemSetting>(); c.Find(); return c.First ?? new SystemSetting(); }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSNotificationUser")]
    public partial class SYSNotificationUser : Sage.Common.DataAccess.BusinessObject
    {
        public int UserNumber
        {
            get { return GetValue<int>("UserNumber"); }
            set { SetValue("UserNumber", value); }
        }
    }

    public partial class CountryCodeFactory : Sage.ObjectStore.BusinessObjectFactory<CountryCode>
    {
        public static readonly CountryCodeFactory Factory = new CountryCodeFactory();
        protected override string ReferenceColumn { get { return "Code"; } }
    }

    /// <summary>A currency conversion: the rate of CurrencyFrom against the base currency (or against CurrencyTo), and a value converted with it.</summary>
    public partial class CurrencyExchangeRate
    {
        public decimal ExchangeRate { get; set; }
        public decimal CurrencyToValue { get; set; }
    }
    /// <summary>Works out exchange rates from the currencies' stored rates (the base currency's rate is 1).</summary>
    public partial class CurrencyCoordinator
    {
        public MideRio.CurrencyTransactionTypeEnum CurrencyTransactionType { get; set; }
        public object UserExchangeRateType { get; set; }
        public FinancialCurrency CurrencyFrom { get; set; }
        public FinancialCurrency CurrencyTo { get; set; }
        public decimal CurrencyFromValue { get; set; }
        public CurrencyExchangeRate CalculateCurrencyRates()
        {
            decimal from = CurrencyFrom == null || CurrencyFrom.CoreCurrencyRate == 0 ? 1m : CurrencyFrom.CoreCurrencyRate;
            decimal to = CurrencyTo == null || CurrencyTo.CoreCurrencyRate == 0 ? 1m : CurrencyTo.CoreCurrencyRate;
            decimal rate = to / from;
            return new CurrencyExchangeRate { ExchangeRate = from, CurrencyToValue = Math.Round(CurrencyFromValue * rate, 2, MidpointRounding.AwayFromZero) };
        }
    }

    /// <summary>A system notification (a message to users); its users are the SYSNotificationUser rows pointing to it.</summary>
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSNotification")]
    public partial class SYSNotification : Sage.Common.DataAccess.BusinessObject
    {
        public bool NotificationSent
        {
            get { return GetValue<bool>("NotificationSent"); }
            set { SetValue("NotificationSent", value); }
        }

        public SYSNotificationUsers Users
        {
            get { return Children<SYSNotificationUsers>("SYSNotificationID"); }
        }
    }

    public partial class SYSNotificationUsers : Sage.ObjectStore.PersistentObjectCollection<SYSNotificationUser>
    {
    }
}
