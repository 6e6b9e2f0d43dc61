/*
 * Upper-casing text box for client codes. Input is capped at G.ClientCodeLength characters, spaces
 * cannot be typed, and F1 opens the client help form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OClientCodeTextEdit : OTextEdit
    {
        public OClientCodeTextEdit()
        {
            Properties.MaxLength = G.ClientCodeLength;

            KeyPress += new KeyPressEventHandler(OClientCodeTextEdit_KeyPress);
            KeyDown += new KeyEventHandler(OClientCodeTextEdit_KeyDown);
        }

        private void OClientCodeTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // ShowDialog blocks until the form is closed, and its result is not read.
                HelpForm frm = new HelpForm(HelpTypeEnum.Client);
                frm.ShowDialog();
            }
        }

        private void OClientCodeTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A zero character in KeyChar means that no character is inserted.
            if (e.KeyChar == ' ')
                e.KeyChar = (Char)0;
        }
    }
}
