namespace CalraVo.Services.Framework
{
    /// <summary>
    /// None is 0, so it is the default Action of a new ERPTransactionResult.
    /// </summary>
    public enum ERPTransactionActionEnum
    {
        None,
        Created,
        Updated,
        Deleted,
        // The parts name the same actions under other names: one value each.
        Unknown = None,
        Create = Created,
        Insert = Created,
        Update = Updated,
        Delete = Deleted
    }
}
