// Stand-in for the ERP host API namespace MideRio.PurchaseLedger: supplier accounts.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.PurchaseLedger
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PLSupplierAccount")]
    public partial class Supplier : MideRio.TradeLedger.Trader
    {
        /// <summary>The supplier account columns behind the trader fields.</summary>
        protected override string ColumnFor(string field)
        {
            switch (field)
            {
                case "Name": return "SupplierAccountName";
                case "Reference": return "SupplierAccountNumber";
                case "ShortName": return "SupplierAccountShortName";
                case "OnHold": return "AccountIsOnHold";
                case "Balance": return "AccountBalance";
                default: return field;
            }
        }

        public SupplierContacts Contacts
        {
            get { return Children<SupplierContacts>("PLSupplierAccountID"); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
        public DbKey PLSupplierAccount { get { return PrimaryKey; } }
        public SupplierBanks SupplierBanks { get { return Children<SupplierBanks>("PLSupplierAccountID"); } }
        /// <summary>The payment group of the supplier (held on the account itself).</summary>
        public Supplier SupplierPaymentGroup { get { return this; } }
        public Supplier PaymentGroup { get { return this; } }
        public bool IsElectronic
        {
            get { return GetValue<bool>("PaysElectronically"); }
            set { SetValue("PaysElectronically", value); }
        }
    }

    public partial class Suppliers : Sage.ObjectStore.PersistentObjectCollection<Supplier>
    {
    }

    public partial class SupplierFactory : Sage.ObjectStore.BusinessObjectFactory<Supplier>
    {
        public override Supplier CreateNew()
        {
            var account = base.CreateNew();
            account.SetNewAccountDefaults();
            return account;
        }

        public static readonly SupplierFactory Factory = new SupplierFactory();
        protected override string ReferenceColumn { get { return "SupplierAccountNumber"; } }
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PLLedgerSetting")]
    public partial class PurchaseLedger : MideRio.TradeLedger.TradeLedger
    {
    }

    public partial class SupplierContact : MideRio.TradeLedger.TraderContact
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "PLSupplierBank")]
    public partial class SupplierBank : Sage.Common.DataAccess.BusinessObject
    {
        public bool IsPrimary
        {
            get { return GetValue<bool>("IsPrimary"); }
            set { SetValue("IsPrimary", value); }
        }
        public string BankAccountReference
        {
            get { return GetValue<string>("BankAccountReference"); }
            set { SetValue("BankAccountReference", value); }
        }
        public string BankSortCode
        {
            get { return GetValue<string>("BankSortCode"); }
            set { SetValue("BankSortCode", value); }
        }
    }

    public partial class SupplierBanks : Sage.ObjectStore.PersistentObjectCollection<SupplierBank>
    {
        /// <summary>The supplier's primary bank (else its first).</summary>
        public SupplierBank PrimaryBank
        {
            get
            {
                SupplierBank first = null;
                foreach (SupplierBank b in this)
                {
                    if (b.IsPrimary)
                        return b;
                    first = first ?? b;
                }
                return first;
            }
        }
    }

    public partial class SupplierContacts : MideRio.TradeLedger.TraderContacts
    {
        public SupplierContacts() { Owner = new SupplierContact(); }
    }

    public partial class SuppliersFactory
    {
        public static readonly SuppliersFactory Factory = new SuppliersFactory();
        public Suppliers CreateNew() { return new Suppliers(); }
    }

    public partial class PurchaseLedgerFactory
    {
        public static readonly PurchaseLedgerFactory Factory = new PurchaseLedgerFactory();
        public PurchaseLedger Fetch() { var l = new PurchaseLedger(); l.Read(); return l; }
    }
}

namespace MideRio.PurchaseLedger
{
    /// <summary>The purchase ledger's message sources (published through Sage.Common.Messaging.MessageService).</summary>
    public static partial class PurchaseLedgerMessageSource
    {
        public static readonly Sage.Common.Messaging.MessageSource SupplierDeletingSource = new Sage.Common.Messaging.MessageSource("SupplierDeleting");
    }
}
