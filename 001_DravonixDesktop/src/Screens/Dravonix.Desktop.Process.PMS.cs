// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Process.PMS
{
    public class AdviceOrderReco : XtraForm { }
    public class PMSAdviceFeeReportForm : XtraForm { }
    public class PMSAdviceOrderForm : XtraForm { }
    public class PMSAdviceOrderLog : XtraForm { }
    public class PMSBulkOrderForm : XtraForm { }
    public class PMSEquityTradeEntryForm : XtraForm { }
    public class PMSExpenseSlabMasterForm : XtraForm { }
    public class PMSInterestCalculationForm : XtraForm { }
    public class PMSInterestChargesDetailForm : XtraForm { }
    public class PMSInterestCycleForm : XtraForm { }
    public class PMSInterestMappingForm : XtraForm { }
    public class PMSInvoiceDetailRepoprtForm : XtraForm { }
    public class PMSOrderFileDetailForm : XtraForm { }
    public class PMSReplaceProductOrderForm : XtraForm { }
    public class PMSWithdrawalOrderForm : XtraForm { }
}
