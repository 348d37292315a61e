/*
 * A Prism module that registers the data-protection and encryption-service interop implementations
 * in the Unity container passed to its constructor.
 */
namespace Welsator.Encryption
{
    using Prism.Modularity;
    using Microsoft.Practices.Unity;
    using Welsator.Infrastructure;

    public class EncryptionModule : IModule
    {
        private readonly IUnityContainer m_Container;

        public EncryptionModule(IUnityContainer container)
        {
            m_Container = container;
        }
#pragma warning disable 109
        public virtual void Initialize

#line 24 ".\Core\UnityUtils\EncryptionModule.cs"
()
#line default
#pragma warning restore 109
        {
            // Both registrations happen only when Prism calls Initialize, so the two interfaces
            // cannot be resolved from this container before then.
            ContainerHelper.RegisterType<IDataProtection, DataProtectionInterop>(m_Container);
            ContainerHelper.RegisterType<IEncryptionServiceInterop, EncryptionServiceInterop>(m_Container);
        }
    }
}
