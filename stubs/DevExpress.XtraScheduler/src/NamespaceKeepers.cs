// The callers name these DevExpress namespaces in using directives but use no type from them;
// a namespace exists for the compiler only with a public type in it, so each holds this empty
// marker class. It stands for nothing of DevExpress.
namespace DevExpress.XtraRichEdit.Commands { public static class NamespaceKeeper { } }
namespace DevExpress.XtraScheduler.iCalendar.Components { public static class NamespaceKeeper { } }
namespace DevExpress.XtraSpellChecker.Native { public static class NamespaceKeeper { } }
