// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.Formatters (Enterprise Library logging): the
// formatter interface that trace listeners call.
namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
	public interface ILogFormatter
	{
		string Format( LogEntry log );
	}
}
