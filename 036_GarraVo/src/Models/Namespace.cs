// The site's model namespace, which the account controller imports; it holds no type yet.
namespace GarraVo.Models
{
    internal static class NamespaceMarker
    {
    }
}
