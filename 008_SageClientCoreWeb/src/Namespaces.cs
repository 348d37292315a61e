// Namespaces of the web framework that the parts import but that hold no type of their own yet.
namespace Sage.Client.Core.Extensions { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.Resources { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.Utilities { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.Util { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.Services { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.Extensions { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.ComponentModel { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.ComponentModel.ViewModels { internal static class NamespaceMarker { } }
namespace Sage.Client.Core.Web.Validators.Attributes { internal static class NamespaceMarker { } }
