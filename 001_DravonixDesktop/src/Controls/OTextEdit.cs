/*
 * Text editor that upper-cases each typed character while UpperCaseAlways is true, which is its
 * default. On gaining focus it selects all of its text when it holds a value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OTextEdit : TextEdit
    {
        bool _UpperCaseAlways = true;

        public OTextEdit()
        {
            KeyPress += new KeyPressEventHandler(OTextEdit_KeyPress);
        }

        private void OTextEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only typed keys are changed, so text set through EditValue keeps its case.
            if (_UpperCaseAlways)
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // With an empty value, the method returns before any text is selected.
            if (this.EditValue.IsNullOrEmpty()) return;

            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;

            base.OnGotFocus(e);
        }

        public bool UpperCaseAlways
        {
            get { return _UpperCaseAlways; }
            set { _UpperCaseAlways = value; }
        }
    }
}
