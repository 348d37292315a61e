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

				IUnityContainer container = new UnityContainer();
				try
				{
					section.Configure( container );
				}
				catch
				{
					// Leaves the shared container unset so the next call tries again.
					throw;
				}
				_container = container;
			}
			
			return _container.Resolve<T>();
		}

		public static T Resolve<T>( string Name )
		{
			if ( _container == null )
			{
				var section = ( UnityConfigurationSection )ConfigurationManager.GetSection( "unity" );

				IUnityContainer container = new UnityContainer();
				// As in the unnamed overload, a failure leaves the shared container unset.
				section.Configure( container );
				_container = container;
			}

			return _container.Resolve<T>( Name );
		}
	}
}
