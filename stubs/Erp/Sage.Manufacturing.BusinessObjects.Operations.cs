// Stand-in for the manufacturing module's operations register (namespace Sage.Manufacturing.BusinessObjects.Operations,
// and .Factories): the suppliers operations are subcontracted to.
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.Operations
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "OperationSubcontractSupplier")]
    public class OperationSubcontractSupplier : Sage.Manufacturing.ObjectStore.BusinessObject
    {
        public string OperationReference
        {
            get { return GetValue<string>("OperationReference"); }
            set { SetValue("OperationReference", value); }
        }
        public long SupplierID
        {
            get { return GetValue<long>("SupplierID"); }
            set { SetValue("SupplierID", value); }
        }
    }

    public class OperationSubcontractSupplierCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<OperationSubcontractSupplier>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Operations.Factories
{
    public class OperationSubcontractSupplierCollectionFactory
    {
        public static readonly OperationSubcontractSupplierCollectionFactory Factory = new OperationSubcontractSupplierCollectionFactory();

        public OperationSubcontractSupplierCollection CreateNew()
        {
            return new OperationSubcontractSupplierCollection();
        }

        public OperationSubcontractSupplierCollection FetchForSupplier(DbKey value)
        {
            var c = CreateNew();
            c.Query.Filters.Add(new Sage.ObjectStore.Filter("SupplierID", value));
            c.Find();
            return c;
        }
    }
}
