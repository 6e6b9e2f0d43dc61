// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Reports.NSDL
{
    public class NSDLBillDetailForm : XtraForm { }
    public class NSDLCombinedStatementForm : XtraForm { }
    public class NSDLHoldingFinancialForm : XtraForm { }
    public class NSDLHoldingStatementForm : XtraForm { }
    public class NSDLHoldTrxnFinancialStatementForm : XtraForm { }
    public class NSDLImportLogForm : XtraForm { }
    public class NSDLPoolHoldingStatementForm : XtraForm { }
    public class NSDLTransactionStatementForm : XtraForm { }
}
