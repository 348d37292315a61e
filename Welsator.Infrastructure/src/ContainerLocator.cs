using Microsoft.Practices.Unity;

namespace Welsator.Infrastructure
{
    /// <summary>
    /// The application's container, set once by the shell at start-up; code that the native engine calls
    /// back into resolves its services here.
    /// </summary>
    public static class ContainerLocator
    {
        public static IUnityContainer Container { get; set; }

        public static T Resolve<T>()
        {
            return Container.Resolve<T>();
        }
    }

    public static class ContainerHelper
    {
        public static void RegisterType<TFrom, TTo>(IUnityContainer container) where TTo : TFrom
        {
            container.RegisterType<TFrom, TTo>();
        }
    }

    public interface IDataProtection
    {
    }

    public interface IEncryptionServiceInterop
    {
    }
}
