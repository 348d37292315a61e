// Sub-namespaces of the framework that the data objects (012) and data views (030) import. They hold no
// types that those parts use; each is declared here so the imports resolve.
namespace CalraVo.Services.Framework.Configuration { internal static class NamespaceMarker { } }
namespace CalraVo.Services.Framework.Log { internal static class NamespaceMarker { } }
namespace CalraVo.Services.Framework.Extensions { internal static class NamespaceMarker { } }
namespace CalraVo.Services.Framework.Web { internal static class NamespaceMarker { } }
namespace CalraVo.Services.Framework.Nullable { internal static class NamespaceMarker { } }
namespace CalraVo.Services.Framework.EntityMapping { internal static class NamespaceMarker { } }
