// Stands in for the CRM host's .NET API: namespaces that 034 imports but takes no type from. A namespace
// must hold a type to exist in a referenced assembly, so each gets an internal marker here.

namespace FensaTec { internal static class NamespaceMarker { } }
namespace FensaTec.Utility { internal static class NamespaceMarker { } }
namespace FensaTec.UI { internal static class NamespaceMarker { } }
namespace FensaTec.Admin { internal static class NamespaceMarker { } }
namespace FensaTec.UserObject { internal static class NamespaceMarker { } }
namespace FensaTec.UserObjects { internal static class NamespaceMarker { } }
namespace FensaTec.Reports { internal static class NamespaceMarker { } }
namespace FensaTec.Exceptions { internal static class NamespaceMarker { } }
namespace FensaTec.Detachment { internal static class NamespaceMarker { } }
namespace FensaTec.Contact { internal static class NamespaceMarker { } }
namespace FensaTec.Busobj { internal static class NamespaceMarker { } }
namespace FensaTec.BusObj { internal static class NamespaceMarker { } }
namespace FensaTec.Activity { internal static class NamespaceMarker { } }
namespace FensaTec.WorkBase { internal static class NamespaceMarker { } }
namespace FensaTec.Validation { internal static class NamespaceMarker { } }
namespace FensaTec.LDAP { internal static class NamespaceMarker { } }
namespace FensaTec.Handler { internal static class NamespaceMarker { } }
namespace FensaTec.HTMLControl { internal static class NamespaceMarker { } }
namespace FensaTec.Verticalisations { internal static class NamespaceMarker { } }
