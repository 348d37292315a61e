// Stand-in for the ERP host's amendability API (namespace Sage.Common.Amendability): the handler a host
// form calls after saving (true when the save succeeded).
namespace Sage.Common.Amendability
{
    public delegate void EndSaveHandler(bool success);
}
