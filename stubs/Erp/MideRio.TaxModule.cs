// Stand-in for the ERP host API namespace MideRio.TaxModule: tax codes.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.TaxModule
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "SYSTaxRate")]
    public partial class TaxCode : Sage.Common.DataAccess.BusinessObject
    {
        public short Code
        {
            get { return GetValue<short>("Code"); }
            set { SetValue("Code", value); }
        }
        public string CodeAndName
        {
            get { return GetValue<string>("CodeAndName"); }
            set { SetValue("CodeAndName", value); }
        }
        public decimal Rate { get { return TaxRate; } }
        public DbKey SYSTaxRate { get { return PrimaryKey; } }
        public decimal TaxRate
        {
            get { return GetValue<decimal>("TaxRate"); }
            set { SetValue("TaxRate", value); }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }
    }

    public partial class TaxCodes : Sage.ObjectStore.PersistentObjectCollection<TaxCode>
    {
    }

    public partial class TaxCodesFactory
    {
        public static readonly TaxCodesFactory Factory = new TaxCodesFactory();
        public TaxCodes CreateNew() { return new TaxCodes(); }
    }

    public partial class TaxCodeFactory : BusinessObjectFactory<TaxCode>
    {
        public static readonly TaxCodeFactory Factory = new TaxCodeFactory();
        protected override string ReferenceColumn { get { return "Code"; } }
        public TaxCode FetchTaxCodeWithCode(short code) { return Fetch(code.ToString()); }
    }
}
