// Stand-in for the ERP host API namespace MideRio.TradeLedger: trader accounts (customers and suppliers), their contacts and addresses.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.TradeLedger
{
    public partial class Trader : Sage.Common.DataAccess.BusinessObject
    {
        /// <summary>A new account starts with the ledger defaults: the home currency, tax code and country (the first set up of each).</summary>
        internal void SetNewAccountDefaults()
        {
            Currency = FirstOf<MideRio.SystemManager.FinancialCurrency>();
            DefaultTaxCode = FirstOf<MideRio.TaxModule.TaxCode>();
            CountryCode = FirstOf<MideRio.SystemManager.CountryCode>();
            MainAddress.AddressCountryCode = CountryCode;
        }

        private static T FirstOf<T>() where T : PersistentObject, new()
        {
            var all = new PersistentObjectCollection<T>();
            all.Query.Sorts.Add(new Sort(new T().KeyColumn));
            return all.First;
        }

        /// <summary>The column a trader field is kept in (the customer and supplier tables name some differently).</summary>
        protected virtual string ColumnFor(string field)
        {
            return field;
        }

        /// <summary>Makes the contact the account's default contact.</summary>
        public void SetDefaultContact(TraderContact contact) { foreach (TraderContact c in ContactsOf()) { c.SetValue("IsDefaultContact", c.PrimaryKey == contact.PrimaryKey); c.Update(); } }
        public void AddRoleToDefaultContact(object role) { }
        protected virtual TraderContacts ContactsOf() { return Children<TraderContacts>(KeyColumn); }
        public MideRio.SystemManager.CountryCode CountryCode
        {
            get { return GetReference<MideRio.SystemManager.CountryCode>("CountryCodeID"); }
            set { SetReference("CountryCodeID", value); }
        }
        /// <summary>The account's credit terms (held on the account itself).</summary>
        public Trader CreditInfo { get { return this; } }
        public bool TermsAgreed
        {
            get { return GetValue<bool>("TermsAgreed"); }
            set { SetValue("TermsAgreed", value); }
        }
        public MideRio.TaxModule.TaxCode DefaultTaxCode
        {
            get { return GetReference<MideRio.TaxModule.TaxCode>("DefaultTaxCodeID"); }
            set { SetReference("DefaultTaxCodeID", value); }
        }
        public TraderContact DefaultTraderContact { get { foreach (TraderContact c in ContactsOf()) if (c.IsDefaultContact) return c; return null; } }
        public int EarlySettlementDiscountDays
        {
            get { return GetValue<int>("EarlySettlementDiscountDays"); }
            set { SetValue("EarlySettlementDiscountDays", value); }
        }
        public decimal EarlySettlementDiscountPercent
        {
            get { return GetValue<decimal>("EarlySettlementDiscountPercent"); }
            set { SetValue("EarlySettlementDiscountPercent", value); }
        }
        public bool IsDirty
        {
            get { return GetValue<bool>("IsDirty"); }
            set { SetValue("IsDirty", value); }
        }
        public TraderAddress MainAddress
        {
            get { return GetOwned<TraderAddress>("MainAddressID"); }
            set { SetReference("MainAddressID", value); }
        }
        public string MainFaxAreaCode
        {
            get { return GetValue<string>("MainFaxAreaCode"); }
            set { SetValue("MainFaxAreaCode", value); }
        }
        public string MainFaxCountryCode
        {
            get { return GetValue<string>("MainFaxCountryCode"); }
            set { SetValue("MainFaxCountryCode", value); }
        }
        public string MainFaxSubscriberNumber
        {
            get { return GetValue<string>("MainFaxSubscriberNumber"); }
            set { SetValue("MainFaxSubscriberNumber", value); }
        }
        public string MainTelephoneAreaCode
        {
            get { return GetValue<string>("MainTelephoneAreaCode"); }
            set { SetValue("MainTelephoneAreaCode", value); }
        }
        public string MainTelephoneCountryCode
        {
            get { return GetValue<string>("MainTelephoneCountryCode"); }
            set { SetValue("MainTelephoneCountryCode", value); }
        }
        public string MainTelephoneSubscriberNumber
        {
            get { return GetValue<string>("MainTelephoneSubscriberNumber"); }
            set { SetValue("MainTelephoneSubscriberNumber", value); }
        }
        public string MainWebSite
        {
            get { return GetValue<string>("MainWebSite"); }
            set { SetValue("MainWebSite", value); }
        }
        public string Name
        {
            get { return GetValue<string>(ColumnFor("Name")); }
            set { SetValue(ColumnFor("Name"), value); }
        }
        public bool OnHold
        {
            get { return GetValue<bool>(ColumnFor("OnHold")); }
            set { SetValue(ColumnFor("OnHold"), value); }
        }
        public string OrderPriority
        {
            get { return GetValue<string>("OrderPriority"); }
            set { SetValue("OrderPriority", value); }
        }
        public MideRio.Common.TraderPaymentDueFromEnum PaymentTermsBasis
        {
            get { return GetValue<MideRio.Common.TraderPaymentDueFromEnum>("PaymentTermsBasis"); }
            set { SetValue("PaymentTermsBasis", value); }
        }
        public int PaymentTermsDays
        {
            get { return GetValue<int>("PaymentTermsDays"); }
            set { SetValue("PaymentTermsDays", value); }
        }
        public string Reference
        {
            get { return GetValue<string>(ColumnFor("Reference")); }
            set { SetValue(ColumnFor("Reference"), value); }
        }
        public string ShortName
        {
            get { return GetValue<string>(ColumnFor("ShortName")); }
            set { SetValue(ColumnFor("ShortName"), value); }
        }
        public string TaxRegistrationCode
        {
            get { return GetValue<string>("TaxRegistrationCode"); }
            set { SetValue("TaxRegistrationCode", value); }
        }
        public Trader TradingAccount { get { return this; } }
        /// <summary>The trading account's key (the account itself).</summary>
        public DbKey TradingAccountID
        {
            get { return PrimaryKey; }
        }
        public decimal Balance
        {
            get { return GetValue<decimal>(ColumnFor("Balance")); }
            set { SetValue(ColumnFor("Balance"), value); }
        }
        public decimal CreditLimit
        {
            get { return GetValue<decimal>("CreditLimit"); }
            set { SetValue("CreditLimit", value); }
        }
        public decimal AvailableCredit { get { return CreditLimit - Balance; } }
        public MideRio.SystemManager.FinancialCurrency Currency
        {
            get { return GetReference<MideRio.SystemManager.FinancialCurrency>("SYSCurrencyID"); }
            set { SetReference("SYSCurrencyID", value); }
        }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderContact")]
    public partial class TraderContact : Sage.Common.DataAccess.BusinessObject
    {
        internal new void SetValue(string column, object value) { base.SetValue(column, value); }
        public string ContactName
        {
            get { return GetValue<string>("ContactName"); }
            set { SetValue("ContactName", value); }
        }
        public string ContactNamePreMigratedData
        {
            get { return GetValue<string>("ContactNamePreMigratedData"); }
            set { SetValue("ContactNamePreMigratedData", value); }
        }
        /// <summary>The contact's preferred email (else its first one).</summary>
        public TraderContactValue DefaultEmail { get { TraderContactValue first = null; foreach (TraderContactValue v in Emails) { if (v.IsPreferredValue) return v; first = first ?? v; } return first; } }
        /// <summary>The contact's preferred fax (else its first one).</summary>
        public TraderContactValue DefaultFax { get { TraderContactValue first = null; foreach (TraderContactValue v in Faxes) { if (v.IsPreferredValue) return v; first = first ?? v; } return first; } }
        /// <summary>The contact's preferred mobile (else its first one).</summary>
        public TraderContactValue DefaultMobile { get { TraderContactValue first = null; foreach (TraderContactValue v in Mobiles) { if (v.IsPreferredValue) return v; first = first ?? v; } return first; } }
        /// <summary>The contact's preferred telephone (else its first one).</summary>
        public TraderContactValue DefaultTelephone { get { TraderContactValue first = null; foreach (TraderContactValue v in Telephones) { if (v.IsPreferredValue) return v; first = first ?? v; } return first; } }
        /// <summary>The contact's preferred website (else its first one).</summary>
        public TraderContactValue DefaultWebsite { get { TraderContactValue first = null; foreach (TraderContactValue v in Websites) { if (v.IsPreferredValue) return v; first = first ?? v; } return first; } }
        public TraderContactValues Emails { get { return ValuesOfType("Email"); } }
        public TraderContactValues Faxes { get { return ValuesOfType("Fax"); } }
        public string FirstName
        {
            get { return GetValue<string>("FirstName"); }
            set { SetValue("FirstName", value); }
        }
        public bool IsDefaultContact
        {
            get { return GetValue<bool>("IsDefaultContact"); }
            set { SetValue("IsDefaultContact", value); }
        }
        public string LastName
        {
            get { return GetValue<string>("LastName"); }
            set { SetValue("LastName", value); }
        }
        public string MiddleName
        {
            get { return GetValue<string>("MiddleName"); }
            set { SetValue("MiddleName", value); }
        }
        public TraderContactValues Mobiles { get { return ValuesOfType("Mobile"); } }
        public Salutation Salutation
        {
            get { return GetReference<Salutation>("SalutationID"); }
            set { SetReference("SalutationID", value); }
        }
        public bool SuppressIsOnlyTraderContactException
        {
            get { return GetValue<bool>("SuppressIsOnlyTraderContactException"); }
            set { SetValue("SuppressIsOnlyTraderContactException", value); }
        }
        public TraderContactValues Telephones { get { return ValuesOfType("Telephone"); } }
        public TraderAddress TraderContactAddress
        {
            get { return GetReference<TraderAddress>("TraderContactAddressID"); }
            set { SetReference("TraderContactAddressID", value); }
        }
        public TraderContactRoles TraderContactRoles
        {
            get { return Children<TraderContactRoles>("TraderContactID"); }
        }
        public TraderContactValues Websites { get { return ValuesOfType("Website"); } }
        /// <summary>The contact's values of one kind (Email, Fax, Mobile, Telephone, Website); new ones added get that kind.</summary>
        private TraderContactValues ValuesOfType(string kind) { var c = Children<TraderContactValues>("TraderContactID"); c.Query.Filters.Add(new Filter("ContactType", kind)); c.NewItemValues["ContactType"] = kind; return c; }
    }

    public partial class TraderContacts : Sage.ObjectStore.PersistentObjectCollection<TraderContact>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderContactValue")]
    public partial class TraderContactValue : Sage.Common.DataAccess.BusinessObject
    {
        public bool IsPreferredValue
        {
            get { return GetValue<bool>("IsPreferredValue"); }
            set { SetValue("IsPreferredValue", value); }
        }
        public string Value
        {
            get { return GetValue<string>("Value"); }
            set { SetValue("Value", value); }
        }
        public string ValueAreaCode
        {
            get { return GetValue<string>("ValueAreaCode"); }
            set { SetValue("ValueAreaCode", value); }
        }
        public string ValueCountryCode
        {
            get { return GetValue<string>("ValueCountryCode"); }
            set { SetValue("ValueCountryCode", value); }
        }
        public string ValueSubscriberNumber
        {
            get { return GetValue<string>("ValueSubscriberNumber"); }
            set { SetValue("ValueSubscriberNumber", value); }
        }
    }

    public partial class TraderContactValues : Sage.ObjectStore.PersistentObjectCollection<TraderContactValue>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderAddress")]
    public partial class TraderAddress : Sage.Common.DataAccess.BusinessObject
    {
        public MideRio.SystemManager.CountryCode AddressCountryCode
        {
            get { return GetReference<MideRio.SystemManager.CountryCode>("AddressCountryCodeID"); }
            set { SetReference("AddressCountryCodeID", value); }
        }
        public string AddressLine1
        {
            get { return GetValue<string>("AddressLine1"); }
            set { SetValue("AddressLine1", value); }
        }
        public string AddressLine2
        {
            get { return GetValue<string>("AddressLine2"); }
            set { SetValue("AddressLine2", value); }
        }
        public string AddressLine3
        {
            get { return GetValue<string>("AddressLine3"); }
            set { SetValue("AddressLine3", value); }
        }
        public string AddressLine4
        {
            get { return GetValue<string>("AddressLine4"); }
            set { SetValue("AddressLine4", value); }
        }
        public string City
        {
            get { return GetValue<string>("City"); }
            set { SetValue("City", value); }
        }
        public string County
        {
            get { return GetValue<string>("County"); }
            set { SetValue("County", value); }
        }
        public string PostCode
        {
            get { return GetValue<string>("PostCode"); }
            set { SetValue("PostCode", value); }
        }
        public string Country
        {
            get { return GetValue<string>("Country"); }
            set { SetValue("Country", value); }
        }
        public MideRio.SystemManager.CountryCode CountryCode
        {
            get { return GetReference<MideRio.SystemManager.CountryCode>("CountryCodeID"); }
            set { SetReference("CountryCodeID", value); }
        }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TradeLedgerSetting")]
    public partial class TradeLedger : Sage.Common.DataAccess.BusinessObject
    {
        public bool GenerateAccountReference
        {
            get { return GetValue<bool>("GenerateAccountReference"); }
            set { SetValue("GenerateAccountReference", value); }
        }
        public int NextAccountNumber
        {
            get { return GetValue<int>("NextAccountNumber"); }
            set { SetValue("NextAccountNumber", value); }
        }
        public object NextAccountReference { get { return GetValue<string>("AccountPrefix") + NextAccountNumber.ToString("000000"); } }
        public void Read() { var t = MemoryStore.Table(TableName); if (t.Rows.Count == 0) t.Insert(new Dictionary<string, object> { { "NextAccountNumber", 1 }, { "GenerateAccountReference", false } }); base.Read(MemoryStore.KeyOf(t.Rows[0], KeyColumn)); }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "TraderContactRole")]
    public partial class TraderContactRole : Sage.Common.DataAccess.BusinessObject
    {
        public DbKey ContactRole { get { return GetValue<DbKey>("ContactRoleID"); } }
        public DbKey ContactRoleDbKey
        {
            get { return GetValue<DbKey>("ContactRoleDbKey"); }
            set { SetValue("ContactRoleDbKey", value); }
        }
        public bool IsPreferredContact
        {
            get { return GetValue<bool>("IsPreferredContact"); }
            set { SetValue("IsPreferredContact", value); }
        }
        public void TrySetAsPreferredContactForRole() { SetValue("IsPreferred", true); Update(); }
    }

    public partial class TraderContactRoles : Sage.ObjectStore.PersistentObjectCollection<TraderContactRole>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "ContactSalutation")]
    public partial class Salutation : Sage.Common.DataAccess.BusinessObject
    {
        public string Code
        {
            get { return GetValue<string>("Code"); }
            set { SetValue("Code", value); }
        }
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue("Description", value); }
        }
    }

    public partial class SalutationFactory : Sage.ObjectStore.BusinessObjectFactory<Salutation>
    {
        public static readonly SalutationFactory Factory = new SalutationFactory();
        /// <summary>The blank salutation (created on first use).</summary>
        public Salutation FetchWithBlank() { var s = Fetch(""); if (s == null) { s = CreateNew(); s.Code = ""; s.Update(); } return s; }
        protected override string ReferenceColumn { get { return "Code"; } }
        public Salutation FetchWithSalutationCode(string code) { return Fetch(code); }
    }
}
