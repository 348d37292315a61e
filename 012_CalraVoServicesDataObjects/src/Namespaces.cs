// Sub-namespaces of the data objects that some files import; they hold no types those files use, so
// each is declared here for the imports to resolve.
namespace CalraVo.Services.DataObjects.Configuration { internal static class NamespaceMarker { } }
namespace CalraVo.Services.DataObjects.Exceptions { internal static class NamespaceMarker { } }
