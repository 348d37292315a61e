namespace MelviRex.Code
{
    /// <summary>
    /// Context ids used as FilterByContextId by the consolidated lists (company = key 1).
    /// </summary>
    public enum ParentEntities
    {
        COMPANY = 1
    }
}
