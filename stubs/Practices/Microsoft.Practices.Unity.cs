// Stand-in for Microsoft.Practices.Unity (the Unity 2/3 container API), kept over the served Unity 5 package:
// only the members the parts call (IUnityContainer, UnityContainer, RegisterType, Resolve<T>(), Resolve<T>(name)).
using System;

namespace Microsoft.Practices.Unity
{
	public interface IUnityContainer : IDisposable
	{
		IUnityContainer RegisterType( Type from, Type to, string name );
		object Resolve( Type t, string name );
	}

	public class UnityContainer : IUnityContainer
	{
		private readonly global::Unity.IUnityContainer _inner = new global::Unity.UnityContainer();

		public IUnityContainer RegisterType( Type from, Type to, string name )
		{
			global::Unity.UnityContainerExtensions.RegisterType( _inner, from, to, name );
			return this;
		}

		public object Resolve( Type t, string name )
		{
			return _inner.Resolve( t, name );
		}

		public void Dispose()
		{
			_inner.Dispose();
		}
	}

	public static class UnityContainerExtensions
	{
		public static T Resolve<T>( this IUnityContainer container )
		{
			return ( T )container.Resolve( typeof( T ), null );
		}

		public static T Resolve<T>( this IUnityContainer container, string name )
		{
			return ( T )container.Resolve( typeof( T ), name );
		}

		public static IUnityContainer RegisterType<TFrom, TTo>( this IUnityContainer container, string name = null ) where TTo : TFrom
		{
			return container.RegisterType( typeof( TFrom ), typeof( TTo ), name );
		}
	}
}
