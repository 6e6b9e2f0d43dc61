/*
 * Combo box with its text editor hidden, so a segment is picked from the list and cannot be typed.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OSegmentComboBoxEdit : ComboBoxEdit
    {
        public OSegmentComboBoxEdit()
        {
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        }
    }
}
