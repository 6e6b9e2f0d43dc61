/*
 * Right-aligned text editor that keeps a nullable decimal copy of its text. The copy is refreshed
 * only after the control passes validation. Setting NumberValue writes both the copy and
 * EditValue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dravonix.Utility;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class ONumberEdit : TextEdit
    {
        private decimal? _NumberValue = null;

        public ONumberEdit()
        {
            Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            KeyPress += new KeyPressEventHandler(OTextEdit_KeyPress);
            Validated += new EventHandler(ONumberEdit_Validated);
        }

        private void ONumberEdit_Validated(object sender, EventArgs e)
        {
            decimal v = 0;

            // EditValue is formatted to a string first, so a null value becomes an empty string
            // and yields null. With a point decimal separator, "12.50" gives 12.50, while "abc"
            // gives null.
            if (decimal.TryParse(string.Format("{0}", EditValue), out v))
                _NumberValue = v;
            else
                _NumberValue = null;
        }

        private void OTextEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        public decimal? NumberValue
        {
            get { return _NumberValue; }
            set
            {
                _NumberValue = value;
                EditValue = _NumberValue;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (this.EditValue.IsNullOrEmpty()) return;

            // Selecting the whole text lets the next keystroke replace it.
            this.SelectionStart = 0;
            this.SelectionLength = this.Text.Length;

            base.OnGotFocus(e);
        }

    }
}
