// Stand-in for the ERP host API namespace MideRio.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio
{
    public static partial class Application
    {
        public static MideRio.Reporting.ReportingService ReportingService { get; } = new MideRio.Reporting.ReportingService();
    }

    public enum CurrencyTransactionTypeEnum
    {
        Sale,
        Purchase,
        Sales = Sale
    }

    public enum UpdateFlags
    {
        None,
        Validate,
        Post,
        Print,
        Lock
    }

    public partial class ActiveLock : IDisposable
    {
        public ActiveLock(object target) { Target = target; }
        public object Target { get; private set; }
        public void Dispose() { }
    }

    public static partial class Application
    {
        /// <summary>The warnings the host lets pass for an object (by exception type).</summary>
        public static AllowableWarningList AllowableWarnings { get; } = new AllowableWarningList();
        /// <summary>Locks an object for editing; the lock ends when disposed.</summary>
        public static ActiveLock Lock(object target) { return new ActiveLock(target); }
        /// <summary>The company the session works in.</summary>
        public static ActiveCompany StaticActiveCompany { get; } = new ActiveCompany();
    }
    public partial class AllowableWarningList
    {
        private readonly List<KeyValuePair<object, Type>> _items = new List<KeyValuePair<object, Type>>();
        public void Add(object target, Type warning) { _items.Add(new KeyValuePair<object, Type>(target, warning)); }
        public void Delete(object target, Type warning) { _items.RemoveAll(i => ReferenceEquals(i.Key, target) && i.Value == warning); }
        public bool Contains(object target, Type warning) { return _items.Exists(i => ReferenceEquals(i.Key, target) && i.Value == warning); }
    }
    /// <summary>The active company's details, read from its SYSCompany row.</summary>
    public partial class ActiveCompany
    {
        public CompanyDetails CompanyDetails { get { var c = new PersistentObjectCollection<CompanyDetails>(); c.Find(); return c.First ?? new CompanyDetails(); } }
    }
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSCompany")]
    public partial class CompanyDetails : PersistentObject
    {
        public CompanyDetails ContactDetail { get { return this; } }
        public MideRio.SystemManager.CountryCode CountryCode { get { return GetReference<MideRio.SystemManager.CountryCode>("CountryCodeID"); } }
    }
}
