// Stand-in for the DevExpress WinForms controls (namespace DevExpress.Data and the sub-namespaces the
// desktop names), written plainly from what the desktop's callers use; not the maker's library.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

// Named only in `using` lines of the desktop: an internal marker makes each namespace exist.
namespace DevExpress.Data.ChartDataSources { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
