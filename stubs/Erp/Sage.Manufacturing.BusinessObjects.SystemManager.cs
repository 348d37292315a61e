// Stand-in for the manufacturing module's system manager objects (namespace
// Sage.Manufacturing.BusinessObjects.SystemManager, and .Factories): cost headings and their nominal accounts.
using System;
using Sage.Common.Data;

namespace Sage.Manufacturing.BusinessObjects.SystemManager
{
    [Sage.ObjectStore.Builder.PersistentObject(TableName = "CostHeading")]
    public class CostHeading : Sage.Manufacturing.ObjectStore.BusinessObject
    {
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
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
        public bool UseForProductGroups
        {
            get { return GetValue<bool>("UseForProductGroups"); }
            set { SetValue("UseForProductGroups", value); }
        }
        public bool UseForProductionCosts
        {
            get { return GetValue<bool>("UseForProductionCosts"); }
            set { SetValue("UseForProductionCosts", value); }
        }
    }

    public class CostHeadingCollection : Sage.Manufacturing.ObjectStore.BusinessObjectCollection<CostHeading>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.SystemManager.Factories
{
    public class CostHeadingCollectionFactory
    {
        public static readonly CostHeadingCollectionFactory Factory = new CostHeadingCollectionFactory();

        public CostHeadingCollection CreateNew()
        {
            return new CostHeadingCollection();
        }
    }
}
