// Stand-in for the manufacturing module's labour register (namespace Sage.Manufacturing.BusinessObjects.Labour, and .Factories):
// resources and resource groups with the nominal accounts they post to, in in-memory tables.
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.Labour
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "LabourResourceGroup")]
    public class LabourResourceGroup : Sage.Manufacturing.ObjectStore.BusinessObject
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

    public class LabourResourceGroupCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<LabourResourceGroup>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "LabourResource")]
    public class LabourResource : Sage.Manufacturing.ObjectStore.BusinessObject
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

    public class LabourResourceCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<LabourResource>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Labour.Factories
{
    public class LabourResourceGroupCollectionFactory
    {
        public static readonly LabourResourceGroupCollectionFactory Factory = new LabourResourceGroupCollectionFactory();

        public LabourResourceGroupCollection CreateNew()
        {
            return new LabourResourceGroupCollection();
        }
    }

    public class LabourResourceCollectionFactory
    {
        public static readonly LabourResourceCollectionFactory Factory = new LabourResourceCollectionFactory();

        public LabourResourceCollection CreateNew()
        {
            return new LabourResourceCollection();
        }
    }
}
