// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraTreeList and its sub-namespaces: the
// tree list that a tree lookup editor shows), written plainly on System.Windows.Forms from what the desktop's
// callers use; not the maker's library.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    /// <summary>The list a tree lookup editor drops down.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraTreeList.Columns
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraTreeList.Data
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}
