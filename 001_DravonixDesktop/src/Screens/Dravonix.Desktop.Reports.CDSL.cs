// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Reports.CDSL
{
    public class CDSLBillDetailForm : XtraForm { }
    public class CDSLCombinedStatementForm : XtraForm { }
    public class CDSLCustTrxnReportForm : XtraForm { }
    public class CDSLHoldingClientForm : XtraForm { }
    public class CDSLHoldingFinancialForm : XtraForm { }
    public class CDSLHoldingStatementForm : XtraForm { }
    public class CDSLHoldingStatementNewForm : XtraForm { }
    public class CDSLHoldTrxnFinancialStatementForm : XtraForm { }
    public class CDSLImportLogForm : XtraForm { }
    public class CDSLPoolHoldingStatementForm : XtraForm { }
    public class CDSLTransactionStatementForm : XtraForm { }
    public class CDSLWeeklyHoldingImportViewForm : XtraForm { }
    public class DPInternalAuditReportForm : XtraForm { }
    public class NSDLDPInternalAuditReportForm : XtraForm { }
}
