/*
 * Right-aligned text box for settlement numbers of at most 7 characters. Each typed key is
 * upper-cased. On validation, any non-null value that is not exactly 7 characters long shows a
 * message and cancels, which keeps focus in the box. For example, "AB123" has 5 characters and is
 * rejected.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OSettlementNumberEdit : TextEdit
    {
        public OSettlementNumberEdit()
        {
            this.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.Properties.MaxLength = 7;
            this.Validating += SettlementNumberEdit_Validating;
            this.KeyPress += SettlementNumberEdit_KeyPress;
        }
        private void SettlementNumberEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
        private void SettlementNumberEdit_Validating(object sender, CancelEventArgs e)
        {
            // A null value passes without a check.
            if (this.EditValue is null)
            {
                return;
            }
            if (this.EditValue.ToString().Length != 7)
            {
                OrionMessageBox.Show("Length Should Be 7", "Validate");
                e.Cancel = true;
            }
        }
    }
}
