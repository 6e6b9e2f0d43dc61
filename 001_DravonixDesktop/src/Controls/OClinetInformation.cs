// Stand-in: the client-information panel that OPopupContainer creates is not part of this code;
// this is a plain empty panel of that name so the container builds.
using System.ComponentModel;

namespace Dravonix.Desktop.Controls
{
    [ToolboxItem(true)]
    public class OClinetInformation : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
