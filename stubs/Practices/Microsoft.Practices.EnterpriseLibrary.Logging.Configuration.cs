// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.Configuration (Enterprise Library logging): the
// configuration element of a custom trace listener.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
	public class CustomTraceListenerData : ConfigurationElement
	{
	}
}
