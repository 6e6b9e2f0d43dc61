/*
 * Gives the program one place to show message boxes. Each overload passes its arguments unchanged
 * to the matching XtraMessageBox.Show overload and returns the DialogResult it gets back, so a
 * change here changes every dialog that goes through this class.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dravonix.Desktop
{
    /// <summary>
    /// The program's message box.
    /// </summary>
    public static class OrionMessageBox
    {
        public static DialogResult Show(string text)
        {
            return XtraMessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return XtraMessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(text, caption, buttons, icon);
        }
    }
}
