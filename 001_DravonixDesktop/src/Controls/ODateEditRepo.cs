/*
 * Configures a DevExpress date editor repository item so that editors built from it share a
 * caret-advancing date mask and buffered change notifications.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace Dravonix.Desktop.Controls {
    public class ODateEditRepo : RepositoryItemDateEdit {
        public ODateEditRepo() {
            
            Mask.MaskType = MaskType.DateTimeAdvancingCaret; 
            // Buffered mode raises EditValueChanged after a pause in editing instead of on every
            // keystroke.
            EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;


        }


    }
}
