// Stand-in for the DevExpress WinForms controls (namespaces DevExpress.XtraRichEdit and DevExpress.RichEdit with
// their sub-namespaces), written from what the desktop's callers use; not the maker's library. The desktop only
// names these namespaces in using lines; it uses none of their types.
namespace DevExpress.XtraRichEdit
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.Layout
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.Internal
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.Export
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.Fields
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.RichEdit.Model
{
    internal static class NamespaceMarker { }
}
