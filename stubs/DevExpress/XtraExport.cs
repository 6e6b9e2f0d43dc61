// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraExport), written from what the
// desktop's callers use; not the maker's library. The desktop only names this namespace in a using line; it
// uses none of its types.
namespace DevExpress.XtraExport
{
    internal static class NamespaceMarker { }
}
