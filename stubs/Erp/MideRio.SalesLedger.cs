// Stand-in for the ERP host API namespace MideRio.SalesLedger: customer accounts.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.SalesLedger
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SLCustomerAccount")]
    public partial class Customer : MideRio.TradeLedger.Trader
    {
        /// <summary>The customer account columns behind the trader fields.</summary>
        protected override string ColumnFor(string field)
        {
            switch (field)
            {
                case "Name": return "CustomerAccountName";
                case "Reference": return "CustomerAccountNumber";
                case "ShortName": return "CustomerAccountShortName";
                case "OnHold": return "AccountIsOnHold";
                case "Balance": return "AccountBalance";
                default: return field;
            }
        }

        public CustomerContacts Contacts
        {
            get { return Children<CustomerContacts>("SLCustomerAccountID"); }
        }
        public Customer CustomerAccount { get { return this; } }
        /// <summary>The account's document terms (held on the account itself).</summary>
        public Customer CustomerDocumentTerms { get { return this; } }
        public DbKey OrderValueDiscountID
        {
            get { return GetValue<DbKey>("OrderValueDiscountID"); }
            set { SetValue("OrderValueDiscountID", value); }
        }
        public string DefaultNominalAccountNumber
        {
            get { return GetValue<string>("DefaultNominalAccountNumber"); }
            set { SetValue("DefaultNominalAccountNumber", value); }
        }
        public string DefaultNominalCostCentre
        {
            get { return GetValue<string>("DefaultNominalCostCentre"); }
            set { SetValue("DefaultNominalCostCentre", value); }
        }
        public string DefaultNominalDepartment
        {
            get { return GetValue<string>("DefaultNominalDepartment"); }
            set { SetValue("DefaultNominalDepartment", value); }
        }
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
        public decimal InvoiceDiscountPercent
        {
            get { return GetValue<decimal>("InvoiceDiscountPercent"); }
            set { SetValue("InvoiceDiscountPercent", value); }
        }
        public decimal LineDiscountPercent
        {
            get { return GetValue<decimal>("LineDiscountPercent"); }
            set { SetValue("LineDiscountPercent", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        public DbKey SLCustomerAccount { get { return PrimaryKey; } }
        public bool UseTaxCodeAsDefault
        {
            get { return GetValue<bool>("UseTaxCodeAsDefault"); }
            set { SetValue("UseTaxCodeAsDefault", value); }
        }
        public DbKey PriceBandID
        {
            get { return GetValue<DbKey>("PriceBandID"); }
            set { SetValue("PriceBandID", value); }
        }
        public MideRio.SystemManager.FinancialCurrency Currency
        {
            get { return GetReference<MideRio.SystemManager.FinancialCurrency>("SYSCurrencyID"); }
            set { SetReference("SYSCurrencyID", value); }
        }
        public MideRio.Common.EnumTradingAccountType TradingAccountType
        {
            get { return GetValue<MideRio.Common.EnumTradingAccountType>("TradingAccountType"); }
            set { SetValue("TradingAccountType", value); }
        }
        public DbKey CustomerDiscountGroupDbKey
        {
            get { return GetValue<DbKey>("CustomerDiscountGroupDbKey"); }
            set { SetValue("CustomerDiscountGroupDbKey", value); }
        }
        public int ExchangeRateType
        {
            get { return GetValue<int>("ExchangeRateType"); }
            set { SetValue("ExchangeRateType", value); }
        }
        public DbKey OrderValueDiscountDbKey
        {
            get { return GetValue<DbKey>("OrderValueDiscountDbKey"); }
            set { SetValue("OrderValueDiscountDbKey", value); }
        }
        public DbKey SYSCurrencyID
        {
            get { return GetValue<DbKey>("SYSCurrencyID"); }
            set { SetValue("SYSCurrencyID", value); }
        }
    }

    public partial class Customers : Sage.ObjectStore.PersistentObjectCollection<Customer>
    {
    }

    public partial class CustomerFactory : Sage.ObjectStore.BusinessObjectFactory<Customer>
    {
        public override Customer CreateNew()
        {
            var account = base.CreateNew();
            account.SetNewAccountDefaults();
            return account;
        }

        public static readonly CustomerFactory Factory = new CustomerFactory();
        protected override string ReferenceColumn { get { return "CustomerAccountNumber"; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SLLedgerSetting")]
    public partial class SalesLedger : MideRio.TradeLedger.TradeLedger
    {
    }

    public partial class CustomerContact : MideRio.TradeLedger.TraderContact
    {
        public Customer Customer
        {
            get { return GetReference<Customer>("SLCustomerAccountID"); }
            set { SetReference("SLCustomerAccountID", value); }
        }
        public DbKey SLCustomerAccountDbKey
        {
            get { return GetValue<DbKey>("SLCustomerAccountDbKey"); }
            set { SetValue("SLCustomerAccountDbKey", value); }
        }
        public DbKey SLCustomerContactDbKey
        {
            get { return GetValue<DbKey>("SLCustomerContactDbKey"); }
            set { SetValue("SLCustomerContactDbKey", value); }
        }
    }

    public partial class CustomerContacts : MideRio.TradeLedger.TraderContacts
    {
        public CustomerContacts() { Owner = new CustomerContact(); }
    }

    public partial class CustomerContactsFactory
    {
        public static readonly CustomerContactsFactory Factory = new CustomerContactsFactory();
        public CustomerContacts CreateNew() { return new CustomerContacts(); }
    }

    public partial class CustomersFactory
    {
        public static readonly CustomersFactory Factory = new CustomersFactory();
        public Customers CreateNew() { return new Customers(); }
    }

    public partial class SalesLedgerFactory
    {
        public static readonly SalesLedgerFactory Factory = new SalesLedgerFactory();
        public SalesLedger Fetch() { var l = new SalesLedger(); l.Read(); return l; }
    }
}

namespace MideRio.SalesLedger
{
    public partial class Customer
    {
        /// <summary>The customer's account reference (its account number).</summary>
        public string Reference
        {
            get { return GetValue<string>("CustomerAccountNumber"); }
            set { SetValue("CustomerAccountNumber", value); }
        }
    }

    /// <summary>The sales ledger's message sources (published through Sage.Common.Messaging.MessageService).</summary>
    public static partial class SalesLedgerMessageSource
    {
        public static readonly Sage.Common.Messaging.MessageSource CustomerDeletingSource = new Sage.Common.Messaging.MessageSource("CustomerDeleting");
    }
}
