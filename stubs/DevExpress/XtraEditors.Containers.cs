// Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors: label, button, group box, split
// container, scrollable panel, list box, message and input boxes), written plainly on System.Windows.Forms
// from what the desktop's callers use; not the maker's library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Font = WindowsFormsSettings.DefaultFont;
        }
    }

    /// <summary>Push button; ImageOptions.Image is the picture shown on it.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Font = WindowsFormsSettings.DefaultFont;
            UseVisualStyleBackColor = true;
            ImageOptions.Changed += (s, e) => ApplyImage();
        }

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        void ApplyImage()
        {
            Image = ImageOptions.Image;
            // Only BottomCenter is told apart here, and every other ImageToTextAlignment value
            // puts the picture before the text; DevExpress instead places the picture on the side
            // the value names, so RightCenter, for example, puts it after the text.
            TextImageRelation = ImageOptions.ImageToTextAlignment == ImageAlignToText.BottomCenter ? TextImageRelation.TextAboveImage : TextImageRelation.ImageBeforeText;
        }
    }

    /// <summary>Box with a caption (Text) around its controls.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Font = WindowsFormsSettings.DefaultFont; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Panel with a border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Panel that scrolls its controls.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class ListBoxControl : ListBox
    {
        public ListBoxControl() { IntegralHeight = false; }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public enum SplitFixedPanel { Panel1, Panel2 }

    /// <summary>One of the two panels of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        /// <summary>Smallest size (width or height along the split) the splitter leaves the panel.</summary>
        public int MinSize { get; set; }
    }

    /// <summary>Two panels side by side (Horizontal) or one above the other, with a splitter bar between them.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        const int SplitterWidth = 5;
        bool horizontal = true;
        int splitterPosition = 100;
        SplitPanelVisibility panelVisibility;
        int dragStart = -1, dragStartPosition;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            Size = new Size(400, 300);
            SetStyle(ControlStyles.Selectable, false);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;

        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); } }

        /// <summary>Size of the fixed panel (Panel2 when FixedPanel is Panel2, otherwise Panel1).</summary>
        public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = Math.Max(0, value); PerformLayout(); } }

        public SplitPanelVisibility PanelVisibility { get { return panelVisibility; } set { panelVisibility = value; PerformLayout(); } }

        public virtual void BeginInit() { }
        public virtual void EndInit() { PerformLayout(); }

        Rectangle SplitterBounds
        {
            get
            {
                if (panelVisibility != SplitPanelVisibility.Both) return Rectangle.Empty;
                int total = horizontal ? Width : Height;
                int first = FixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
                int min1 = Panel1.MinSize, max1 = total - SplitterWidth - Panel2.MinSize;
                first = Math.Max(min1, Math.Min(first, max1));
                if (first < 0) first = 0;
                return horizontal ? new Rectangle(first, 0, SplitterWidth, Height) : new Rectangle(0, first, Width, SplitterWidth);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle all = ClientRectangle;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility == SplitPanelVisibility.Panel1) Panel1.Bounds = all;
            else if (panelVisibility == SplitPanelVisibility.Panel2) Panel2.Bounds = all;
            else
            {
                Rectangle s = SplitterBounds;
                if (horizontal)
                {
                    Panel1.Bounds = new Rectangle(0, 0, s.Left, Height);
                    Panel2.Bounds = new Rectangle(s.Right, 0, Math.Max(0, Width - s.Right), Height);
                }
                else
                {
                    Panel1.Bounds = new Rectangle(0, 0, Width, s.Top);
                    Panel2.Bounds = new Rectangle(0, s.Bottom, Width, Math.Max(0, Height - s.Bottom));
                }
            }
            base.OnLayout(levent);
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); PerformLayout(); }

        /// <summary>Lays the panels out once shown: a layout asked for while layout was suspended (ResumeLayout(false)) has not run yet.</summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle s = SplitterBounds;
            if (!s.IsEmpty) ControlPaint.DrawBorder3D(e.Graphics, s, Border3DStyle.Etched);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragStart >= 0)
            {
                int delta = (horizontal ? e.X : e.Y) - dragStart;
                SplitterPosition = dragStartPosition + (FixedPanel == SplitFixedPanel.Panel2 ? -delta : delta);
            }
            else Cursor = SplitterBounds.Contains(e.Location) ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && SplitterBounds.Contains(e.Location))
            {
                dragStart = horizontal ? e.X : e.Y;
                dragStartPosition = splitterPosition;
                Capture = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragStart = -1;
            Capture = false;
        }
    }

    /// <summary>Message box; shows the WinForms MessageBox and returns its result.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        /// <summary>
        /// The lookAndFeel argument is ignored in this stub, so the box is the plain WinForms
        /// MessageBox; DevExpress paints its message box with the skin of the look and feel it is
        /// given.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return owner != null ? MessageBox.Show(owner, text, caption, buttons, icon) : MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Asks for one line of text; returns it, or null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (Form f = new Form())
            {
                f.Text = title;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ShowInTaskbar = false;
                f.ClientSize = new Size(360, 110);
                f.Font = WindowsFormsSettings.DefaultFont;
                Label label = new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true };
                TextBox box = new TextBox { Text = defaultResponse ?? string.Empty, Location = new Point(12, 36), Width = 336 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 72) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 72) };
                f.Controls.AddRange(new Control[] { label, box, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }
}
