using Welsator.Infrastructure;

namespace Welsator.Encryption
{
    /// <summary>
    /// The data protection service that EncryptionModule registers; no member of it is called yet.
    /// </summary>
    public class DataProtectionInterop : IDataProtection
    {
    }

    /// <summary>
    /// The encryption service that EncryptionModule registers; no member of it is called yet.
    /// </summary>
    public class EncryptionServiceInterop : IEncryptionServiceInterop
    {
    }
}
