// Stand-in for the ERP framework's Sage.Common.Syndication.Contracts namespace. The service contracts only import it
// (no type of it is used yet), so it holds a marker type that makes the namespace exist.
namespace Sage.Common.Syndication.Contracts
{
    internal static class NamespaceMarker
    {
    }
}
