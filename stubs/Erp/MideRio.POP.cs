// Stand-in for the ERP host API namespace MideRio.POP: purchase orders.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace MideRio.POP
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "POPOrderReturn")]
    public partial class POPOrder : Sage.Common.DataAccess.BusinessObject
    {
        public string DocumentNo
        {
            get { return GetValue<string>("DocumentNo"); }
            set { SetValue("DocumentNo", value); }
        }
        public DateTime DocumentDate
        {
            get { return GetValue<DateTime>("DocumentDate"); }
            set { SetValue("DocumentDate", value); }
        }
        public string SupplierName
        {
            get { return GetValue<string>("SupplierName"); }
            set { SetValue("SupplierName", value); }
        }
        public decimal TotalGrossValue
        {
            get { return GetValue<decimal>("TotalGrossValue"); }
            set { SetValue("TotalGrossValue", value); }
        }
        public string DocumentCreatedBy
        {
            get { return GetValue<string>("DocumentCreatedBy"); }
            set { SetValue("DocumentCreatedBy", value); }
        }
        public long DocumentCreatedByUser
        {
            get { return GetValue<long>("DocumentCreatedByUser"); }
            set { SetValue("DocumentCreatedByUser", value); }
        }
        public long DocumentOriginator
        {
            get { return GetValue<long>("DocumentOriginator"); }
            set { SetValue("DocumentOriginator", value); }
        }
        public string DocumentOriginatorName
        {
            get { return GetValue<string>("DocumentOriginatorName"); }
            set { SetValue("DocumentOriginatorName", value); }
        }
    }
}
