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
        // The parts name the same outcomes under other names: one value each.
        OK = Success,
        Successful = Success,
        Complete = Success,
        Error = RecoverableError,
        Failed = RecoverableError,
        PartialSuccess = 4,
    }
}
