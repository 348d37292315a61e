// Stand-in for Microsoft.Practices.Unity.Configuration: the <unity> config section (aliases, namespaces,
// assemblies, containers of <register type mapTo name>), applied to a container by Configure.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.Unity.Configuration
{
	public class UnityConfigurationSection : ConfigurationSection
	{
		private XElement _xml;

		protected override void DeserializeSection( XmlReader reader )
		{
			_xml = XElement.Load( reader );
		}

		public void Configure( IUnityContainer container )
		{
			Configure( container, null );
		}

		public void Configure( IUnityContainer container, string configuredContainerName )
		{
			var aliases = new Dictionary<string, string>();
			var namespaces = new List<string>();
			var assemblies = new List<string>();
			foreach ( var e in _xml.Elements() )
			{
				switch ( e.Name.LocalName )
				{
					case "alias": aliases[ ( string )e.Attribute( "alias" ) ] = ( string )e.Attribute( "type" ); break;
					case "namespace": namespaces.Add( ( string )e.Attribute( "name" ) ); break;
					case "assembly": assemblies.Add( ( string )e.Attribute( "name" ) ); break;
				}
			}
			foreach ( var c in _xml.Elements().Where( x => x.Name.LocalName == "container" ) )
			{
				// When no container has the name asked for, this stub registers nothing and raises
				// no error, whereas Unity throws an ArgumentException for a container name that
				// isn't defined.
				if ( ( string )c.Attribute( "name" ) != configuredContainerName )
					continue;
				// Only the type, mapTo and name attributes of each register element are read here,
				// so lifetime and injection settings are ignored, unlike Unity, which applies
				// them.
				foreach ( var r in c.Elements().Where( x => x.Name.LocalName == "register" ) )
				{
					var from = FindType( ( string )r.Attribute( "type" ), aliases, namespaces, assemblies );
					var mapTo = ( string )r.Attribute( "mapTo" );
					var to = mapTo == null ? from : FindType( mapTo, aliases, namespaces, assemblies );
					container.RegisterType( from, to, ( string )r.Attribute( "name" ) );
				}
			}
		}

		private static Type FindType( string name, Dictionary<string, string> aliases, List<string> namespaces, List<string> assemblies )
		{
			if ( aliases.TryGetValue( name, out var aliased ) )
				name = aliased;
			var t = Type.GetType( name );
			if ( t != null )
				return t;
			foreach ( var a in assemblies )
			{
				t = Type.GetType( name + ", " + a );
				if ( t != null )
					return t;
				foreach ( var n in namespaces )
				{
					t = Type.GetType( n + "." + name + ", " + a );
					if ( t != null )
						return t;
				}
			}
			throw new ConfigurationErrorsException( "The type name or alias " + name + " could not be resolved." );
		}
	}
}
