// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Reports.TradeReport
{
    public class PMSLongShortForm : XtraForm { }
    public class PMSTradeExportForm : XtraForm { }
}
