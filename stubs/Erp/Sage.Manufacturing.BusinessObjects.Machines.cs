// Stand-in for the manufacturing module's machines register (namespace Sage.Manufacturing.BusinessObjects.Machines, and .Factories):
// resources and resource groups with the nominal accounts they post to, in in-memory tables.
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.Machines
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "MachineResourceGroup")]
    public class MachineResourceGroup : Sage.Manufacturing.ObjectStore.BusinessObject
    {
        public string GroupReference
        {
            get { return GetValue<string>("GroupReference"); }
            set { SetValue("GroupReference", value); }
        }
        public string NominalAccount
        {
            get { return GetValue<string>("NominalAccount"); }
            set { SetValue("NominalAccount", value); }
        }
        public string OverheadNominalAccount
        {
            get { return GetValue<string>("OverheadNominalAccount"); }
            set { SetValue("OverheadNominalAccount", value); }
        }
    }

    public class MachineResourceGroupCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<MachineResourceGroup>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "MachineResource")]
    public class MachineResource : Sage.Manufacturing.ObjectStore.BusinessObject
    {
        public string Reference
        {
            get { return GetValue<string>("Reference"); }
            set { SetValue("Reference", value); }
        }
        public string NominalAccount
        {
            get { return GetValue<string>("NominalAccount"); }
            set { SetValue("NominalAccount", value); }
        }
        public string OverheadNominalAccount
        {
            get { return GetValue<string>("OverheadNominalAccount"); }
            set { SetValue("OverheadNominalAccount", value); }
        }
    }

    public class MachineResourceCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<MachineResource>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Machines.Factories
{
    public class MachineResourceGroupCollectionFactory
    {
        public static readonly MachineResourceGroupCollectionFactory Factory = new MachineResourceGroupCollectionFactory();

        public MachineResourceGroupCollection CreateNew()
        {
            return new MachineResourceGroupCollection();
        }
    }

    public class MachineResourceCollectionFactory
    {
        public static readonly MachineResourceCollectionFactory Factory = new MachineResourceCollectionFactory();

        public MachineResourceCollection CreateNew()
        {
            return new MachineResourceCollection();
        }
    }
}
