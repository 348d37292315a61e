// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration (Enterprise Library): the attribute
// that names the configuration element type of a custom provider such as a trace listener.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Interface )]
	public sealed class ConfigurationElementTypeAttribute : Attribute
	{
		public ConfigurationElementTypeAttribute( Type configurationType )
		{
			ConfigurationType = configurationType;
		}

		public Type ConfigurationType { get; private set; }
	}
}
