// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraPrinting and its sub-namespaces),
// written from what the desktop's callers use; not the maker's library. The desktop only names these
// namespaces (and ExportOptionsController in a using static line); it uses none of their members.
namespace DevExpress.XtraPrinting
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.BarCode
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>Named by a using static line in the desktop; none of its members are used.</summary>
    public static class ExportOptionsController { }
}
