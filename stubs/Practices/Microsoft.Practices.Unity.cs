// Stand-in for Microsoft.Practices.Unity (the Unity 2/3 container API), kept over the served Unity 5 package:
// only the members the parts call (IUnityContainer, UnityContainer, RegisterType, Resolve<T>(), Resolve<T>(name)).
using System;

namespace Microsoft.Practices.Unity
{
	public interface IUnityContainer : IDisposable
	{
		/// <summary>
		/// Unlike Unity's RegisterType, this takes no lifetime manager or injection members, so
		/// every registration here keeps the container's default lifetime.
		/// </summary>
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
			try
			{
				return _inner.Resolve( t, name );
			}
			catch ( global::Unity.ResolutionFailedException e )
			{
				throw new ResolutionFailedException( t, name, e );
			}
		}

		public void Dispose()
		{
			_inner.Dispose();
		}
	}

	/// <summary>Thrown when the container cannot build the type asked for.</summary>
	public class ResolutionFailedException : Exception
	{
		public ResolutionFailedException( Type typeRequested, string nameRequested, Exception innerException )
			: base( "Resolution of the dependency failed, type = \"" + typeRequested + "\", name = \"" + ( nameRequested ?? "(none)" ) + "\".", innerException )
		{
			TypeRequested = typeRequested.FullName;
			NameRequested = nameRequested;
		}

		public string TypeRequested { get; private set; }
		public string NameRequested { get; private set; }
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
