/*
 * Typed wrapper that resolves T from InjectionContainer, either by default or by registration
 * name.
 */
namespace CalraVo.Services.Framework
{
	public static class InjectionFactory<T>
	{
		public static T CreateInstance()
		{
			return ( T )InjectionContainer.Resolve<T>() ;
		}

		public static T CreateInstance( string Name )
		{
			return ( T )InjectionContainer.Resolve<T>( Name );
		}
	}
}
