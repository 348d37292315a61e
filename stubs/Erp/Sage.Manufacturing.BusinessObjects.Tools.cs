// Stand-in for the manufacturing module's tools register (namespace Sage.Manufacturing.BusinessObjects.Tools, and .Factories):
// resources and resource groups with the nominal accounts they post to, in in-memory tables.
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.Tools
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "ToolResourceGroup")]
    public class ToolResourceGroup : Sage.Manufacturing.ObjectStore.BusinessObject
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

    public class ToolResourceGroupCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<ToolResourceGroup>
    {
    }

    [Sage.ObjectStore.Builder.PersistentObject(TableName = "ToolResource")]
    public class ToolResource : Sage.Manufacturing.ObjectStore.BusinessObject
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

    public class ToolResourceCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<ToolResource>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Tools.Factories
{
    public class ToolResourceGroupCollectionFactory
    {
        public static readonly ToolResourceGroupCollectionFactory Factory = new ToolResourceGroupCollectionFactory();

        public ToolResourceGroupCollection CreateNew()
        {
            return new ToolResourceGroupCollection();
        }
    }

    public class ToolResourceCollectionFactory
    {
        public static readonly ToolResourceCollectionFactory Factory = new ToolResourceCollectionFactory();

        public ToolResourceCollection CreateNew()
        {
            return new ToolResourceCollection();
        }
    }
}
