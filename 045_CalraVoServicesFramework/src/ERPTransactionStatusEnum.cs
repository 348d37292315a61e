namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Success is 0, so a new ERPTransactionResult reports success until Status is set.
    /// </summary>
    public enum ERPTransactionStatusEnum
    {
        Success,
        RecoverableError,
        UnrecoverableError,
        FatalError,
    }
}
