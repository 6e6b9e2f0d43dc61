// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Process
{
    public class CDSLAMCForm : XtraForm { }
    public class CDSLAMCReportForm : XtraForm { }
    public class CDSLBillingForm : XtraForm { }
    public class CDSLClntHoldingFinSummaryForm : XtraForm { }
    public class CDSLIntroCalcForm : XtraForm { }
    public class CDSLPMLAAlertForm : XtraForm { }
    public class CDSLVirtualAMCBillingForm : XtraForm { }
    public class DPMiscellaneousImportOrProcessForm : XtraForm { }
    public class HoldingReconciliationForm : XtraForm { }
    public class NSDLAMCForm : XtraForm { }
    public class NSDLAMCReportForm : XtraForm { }
    public class NSDLBillingForm : XtraForm { }
    public class NSDLClntHoldingFinSummaryForm : XtraForm { }
    public class NSDLIntroCalcForm : XtraForm { }
    public class NSDLPMLAAlertForm : XtraForm { }
    public class NSDLVirtualAMCBillingForm : XtraForm { }
    public class RiskProfileRenewForm : XtraForm { }
}
