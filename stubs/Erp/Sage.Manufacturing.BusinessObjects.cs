// Stand-in for the manufacturing module's shared enumerations (namespace Sage.Manufacturing.BusinessObjects).
namespace Sage.Manufacturing.BusinessObjects
{
    /// <summary>How a BOM component line is treated when the BOM is built.</summary>
    public enum BomComponentLineType
    {
        None,
        ComponentToBeBuilt,
        Phantom
    }

    /// <summary>The rule MRP applies when it recommends replenishing an item.</summary>
    public enum MrpReplenishmentRulesType
    {
        None,
        MinimumOrderQuantity,
        MinMax
    }

    public enum BomVersionStatus
    {
        NotFrozen,
        Frozen,
        Released
    }

    public enum BomAllocationStatus
    {
        Started,
        Held,
        Completed
    }
}
