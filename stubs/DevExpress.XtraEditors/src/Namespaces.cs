// The callers import these DevExpress namespaces (using directives) but call nothing in them;
// a namespace exists only through a type, so each holds one internal marker.
namespace DevExpress.Data.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Data.ModelTree.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Async.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Diagnostics { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
