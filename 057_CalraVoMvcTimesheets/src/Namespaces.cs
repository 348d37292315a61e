// Namespaces the timesheets plug-in imports that hold no type of their own.
namespace CalraVo.Mvc.Common.Models { internal static class NamespaceMarker { } }
namespace CalraVo.Mvc.Common.Services { internal static class NamespaceMarker { } }
namespace CalraVo.Mvc.Common.ModelValidation { internal static class NamespaceMarker { } }
namespace CalraVo.Mvc.Timesheets.Models { internal static class NamespaceMarker { } }
