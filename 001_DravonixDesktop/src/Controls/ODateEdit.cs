/*
 * DateEdit whose date mask moves the caret to the next part as each part fills, and whose
 * EditValueChanged fires buffered, not on every keystroke.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace Dravonix.Desktop.Controls
{
    public class ODateEdit : DateEdit
    {
        public ODateEdit()
        {
            this.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            this.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
        }
    }
}
