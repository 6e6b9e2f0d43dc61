// Stand-in: the custom filter panel that OPopupCustomFilterControl hosts is not part of this
// code; this is a plain empty panel of that name so the popup builds.
using System.ComponentModel;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OCustomFilter : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
