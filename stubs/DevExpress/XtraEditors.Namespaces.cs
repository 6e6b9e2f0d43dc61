// Stand-in for the DevExpress WinForms controls: namespaces that the desktop's files name only in `using`
// lines (no type of them is used). Each holds an internal marker so that the namespace exists; written
// from the callers, not the maker's library.
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
namespace DevExpress.XtraDialogs { internal static class NamespaceMarker { } }
