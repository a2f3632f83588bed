// The namespaces of DevExpress.XtraGrid, XtraTreeList and XtraVerticalGrid that callers import
// with a using directive but whose types they do not name: each holds one internal marker type so
// the namespace exists in this stand-in.
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Waterfall { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Columns.Auxiliary { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Nodes.Operations { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Printing.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraVerticalGrid.Frames { internal static class NamespaceMarker { } }
namespace DevExpress.XtraVerticalGrid.ViewInfo { internal static class NamespaceMarker { } }
