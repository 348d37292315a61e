// The extensions namespace of the client repositories, which the timesheet controllers import; it holds no type yet.
namespace Sage.Client.Common.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
