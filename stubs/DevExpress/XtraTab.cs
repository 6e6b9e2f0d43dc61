// Stand-in for the DevExpress WinForms controls (namespace DevExpress.XtraTab: the tab control and its pages),
// written plainly on System.Windows.Forms (TabControl, TabPage) from what the desktop's callers use; not the
// maker's library.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>A page of an XtraTabControl.</summary>
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>Tab control over TabControl; SelectedTabPage names the shown page.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendingPage;

        /// <summary>The shown page; a page that is not added yet is shown once it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) { pendingPage = value; return; }
                pendingPage = null;
                SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage) SelectedTabPage = pendingPage;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
