// The callers name these DevExpress namespaces in using directives but use none of their types
// (ribbon, alert windows, localisation, bar utilities, layout control); each stands here only so
// that the directive compiles.
namespace DevExpress.XtraBars.Alerter { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Items { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010 { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Manager { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Todo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.ViewInfo { internal static class NamespaceMarker { } }
