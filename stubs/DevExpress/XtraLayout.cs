// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraLayout and its sub-namespaces: the
// layout group and item that the screens' designers create), written plainly from what the desktop's callers
// use; not the maker's library. In the screens these items belong to no layout control, so they only hold
// their place and size.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    /// <summary>Base of the layout items: the place and size a layout gives them.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A layout item: a control with its label (TextSize is the label's size).</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public Size TextSize { get; set; }
    }

    /// <summary>A group of layout items.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}
