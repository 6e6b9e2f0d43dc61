// Stand-in for the DevExpress WinForms controls (namespaces DevExpress.XtraSpreadsheet and DevExpress.Spreadsheet
// with their sub-namespaces), written from what the desktop's callers use; not the maker's library. The desktop
// only names these namespaces in using lines; it uses none of their types.
namespace DevExpress.XtraSpreadsheet
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraSpreadsheet.Commands
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraSpreadsheet.Localization
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Spreadsheet
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Spreadsheet.Export.Xls
{
    internal static class NamespaceMarker { }
}
