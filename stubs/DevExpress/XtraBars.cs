// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraBars and its sub-namespaces: the
// accordion menu of Navigation, and the bar item click arguments), written plainly on System.Windows.Forms
// from what the desktop's callers use; not the maker's library. The accordion shows its elements as a column
// of flat buttons: a group toggles its items open or shut, and a click raises the element's Click and the
// accordion's ElementClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>An item of a bar or menu.</summary>
    public class BarItem : Component
    {
        public object Tag { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    /// <summary>Single: opening a group shuts its open siblings.</summary>
    public enum ExpandElementMode { Single, Multiple }

    public enum HeaderElementType { HeaderControl, Image, Text, ContextButtons }

    /// <summary>A part of an element's header, in the order the header shows them.</summary>
    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType elementType) { ElementType = elementType; }
        public HeaderElementType ElementType { get; }
    }

    public class HeaderElementInfoCollection : Collection<HeaderElementInfo>
    {
        public void AddRange(HeaderElementInfo[] items) { foreach (HeaderElementInfo i in items) Add(i); }
    }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    /// <summary>The child elements of an accordion or of a group.</summary>
    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        readonly AccordionControl control;
        readonly AccordionControlElement owner;

        internal AccordionControlElementCollection(AccordionControl control, AccordionControlElement owner) { this.control = control; this.owner = owner; }

        public void AddRange(AccordionControlElement[] elements) { foreach (AccordionControlElement e in elements) Add(e); }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            item.ParentElement = owner;
            item.OwnerControl = control;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].ParentElement = null;
            this[index].OwnerControl = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (AccordionControlElement e in this) { e.ParentElement = null; e.OwnerControl = null; }
            base.ClearItems();
            Changed();
        }

        void Changed()
        {
            AccordionControl c = owner == null ? control : owner.Accordion;
            if (c != null) c.Rebuild();
        }
    }

    /// <summary>A group or item of an accordion.</summary>
    public class AccordionControlElement : Component
    {
        string text;
        bool enabled = true, visible = true, expanded;
        Image image;
        ElementStyle style = ElementStyle.Group;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(null, this);
        }

        internal AccordionControlElement ParentElement;
        internal AccordionControl OwnerControl;

        /// <summary>The accordion this element shows in.</summary>
        internal AccordionControl Accordion
        {
            get
            {
                AccordionControlElement e = this;
                while (e.ParentElement != null) e = e.ParentElement;
                return e.OwnerControl;
            }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public AccordionControlElementCollection Elements { get; }
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();

        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public ElementStyle Style { get { return style; } set { style = value; Changed(); } }

        public event EventHandler Click;

        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }

        void Changed()
        {
            AccordionControl c = Accordion;
            if (c != null) c.Rebuild();
        }

        public override string ToString() { return text ?? string.Empty; }
    }

    /// <summary>Navigation menu of groups and items, drawn as a scrolling column of flat buttons.</summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        bool initializing, rebuildPosted;
        Font groupFont;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this, null);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Size = new Size(200, 300);
        }

        public AccordionControlElementCollection Elements { get; }
        public ExpandElementMode ExpandElementMode { get; set; } = ExpandElementMode.Multiple;

        /// <summary>Raised when any element is clicked (after the element's own Click).</summary>
        public event ElementClickEventHandler ElementClick;

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        /// <summary>Lays the shown elements out again as buttons (once the current message is handled, when shown).</summary>
        internal void Rebuild()
        {
            if (initializing || rebuildPosted) return;
            if (IsHandleCreated)
            {
                rebuildPosted = true;
                BeginInvoke(new MethodInvoker(() => { rebuildPosted = false; RebuildNow(); }));
                return;
            }
            RebuildNow();
        }

        /// <summary>Lays the buttons out again; the button of an element still shown is kept, so a clicked button keeps the focus.</summary>
        void RebuildNow()
        {
            SuspendLayout();
            Dictionary<AccordionControlElement, Button> old = Controls.OfType<Button>().ToDictionary(b => (AccordionControlElement)b.Tag);
            int y = 0;
            AddButtons(Elements, 0, ref y, old);
            foreach (Button b in old.Values) { Controls.Remove(b); b.Dispose(); }
            ResumeLayout();
        }

        void AddButtons(IEnumerable<AccordionControlElement> elements, int level, ref int y, Dictionary<AccordionControlElement, Button> old)
        {
            foreach (AccordionControlElement el in elements)
            {
                if (!el.Visible) continue;
                bool group = el.Style == ElementStyle.Group;
                Button b;
                if (old.TryGetValue(el, out b)) old.Remove(el);
                else
                {
                    b = new Button
                    {
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        Tag = el,
                    };
                    b.FlatAppearance.BorderSize = 0;
                    b.Click += Button_Click;
                    Controls.Add(b);
                }
                b.Text = group ? (el.Expanded ? "- " : "+ ") + el.Text : el.Text;
                b.Image = el.Image;
                b.Enabled = el.Enabled;
                b.Location = new Point(0, y - VerticalScroll.Value);
                b.Size = new Size(ClientSize.Width, 26);
                b.Padding = new Padding(4 + level * 14, 0, 0, 0);
                b.Font = group ? GroupFont : Font;
                b.BackColor = group ? SystemColors.Control : SystemColors.Window;
                y += b.Height;
                if (group && el.Expanded) AddButtons(el.Elements, level + 1, ref y, old);
            }
        }

        Font GroupFont
        {
            get
            {
                if (groupFont == null || groupFont.FontFamily.Name != Font.FontFamily.Name || groupFont.Size != Font.Size) groupFont = new Font(Font, FontStyle.Bold);
                return groupFont;
            }
        }

        void Button_Click(object sender, EventArgs e)
        {
            AccordionControlElement el = (AccordionControlElement)((Control)sender).Tag;
            if (el.Style == ElementStyle.Group)
            {
                bool open = !el.Expanded;
                if (open && ExpandElementMode == ExpandElementMode.Single)
                {
                    IEnumerable<AccordionControlElement> siblings = el.ParentElement != null ? el.ParentElement.Elements : (IEnumerable<AccordionControlElement>)Elements;
                    foreach (AccordionControlElement s in siblings.ToList()) if (s != el && s.Expanded) s.Expanded = false;
                }
                el.Expanded = open;
            }
            el.RaiseClick();
            ElementClick?.Invoke(this, new ElementClickEventArgs(el));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control c in Controls) c.Width = ClientSize.Width;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Rebuild();
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Ribbon
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Helpers
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Docking2010
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Navigation.Helpers
{
    // Named only by using lines in the desktop; none of its types are used.
    internal static class NamespaceMarker { }
}
