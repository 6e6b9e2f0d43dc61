/*
 * Combo box with its text editor hidden, so a value is picked from the list and cannot be typed.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OExchangeComboBoxEdit : ComboBoxEdit
    {
        public OExchangeComboBoxEdit()
        {
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        }
    }
}
