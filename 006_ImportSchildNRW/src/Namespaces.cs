// Namespaces of the suite that Form1.cs imports with a using directive but whose types it does not
// name (no file of the first commit holds them): one internal marker type each, so the namespace
// exists for the compiler.
namespace VeldaLin.Logging { internal static class NamespaceMarker { } }
namespace VeldaLin.BaseLib.Helpers.Debugging { internal static class NamespaceMarker { } }
