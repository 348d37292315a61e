using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.Configuration;
using System.Configuration;


namespace CalraVo.Services.Framework
{
	/// <summary>
	/// Lazily builds one Unity container from the "unity" config section.
	/// </summary>
	public static class InjectionContainer
	{
		private static IUnityContainer _container;

		public static T Resolve<T>()
		{
			// The first check is not locked, so concurrent first calls may each build a container.
			if ( _container == null )
			{
				var section = ( UnityConfigurationSection )ConfigurationManager.GetSection( "unity" );

				_container = new UnityContainer();
				try
				{
					section.Configure( _container );
				}
				catch
				{
					// Clears the half-configured container so the next call tries again.
					_container = null;
					throw;
				}
			}
			
			return _container.Resolve<T>();
		}

		public static T Resolve<T>( string Name )
		{
			if ( _container == null )
			{
				var section = ( UnityConfigurationSection )ConfigurationManager.GetSection( "unity" );

				_container = new UnityContainer();
				// Unlike the unnamed overload, a failure here leaves a partly configured container
				// in place.
				section.Configure( _container );
			}

			return _container.Resolve<T>( Name );
		}
	}
}
