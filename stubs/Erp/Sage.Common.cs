// Stand-in for the ERP framework's Sage.Common namespace: the configurable-name service interface the
// web front ends (036, 049) use.
namespace Sage.Common
{
    /// <summary>Gives the company's configured name for a "{Name/Form}" token text.</summary>
    public interface IConfigurableNameService
    {
        string GetConfigurableName(string strText);
    }
}
