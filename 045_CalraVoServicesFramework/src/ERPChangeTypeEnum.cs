namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Create and update share one member. Underlying values follow declaration order from 0.
    /// </summary>
    public enum ERPChangeTypeEnum
    {
        ChangeCreateUpdate,
        ChangeDelete,
        Read,
    }
}
