// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Reports
{
    /// <summary>
    /// Each report screen here is a public XtraForm subclass with no members. It has only the
    /// implicit parameterless constructor and behaves exactly as XtraForm does, so its type name
    /// alone distinguishes it.
    /// </summary>
    public class BalanceSheetForm : XtraForm { }
    public class BankBookForm : XtraForm { }
    public class BankReconciliationSummaryForm : XtraForm { }
    public class BankReconsiliationStatement : XtraForm { }
    public class CashBookForm : XtraForm { }
    /// <summary>
    /// The CDSL report forms begin here and run to CDSLWelcomeLetterForm. Each is its own type,
    /// unrelated to the unprefixed form of the same stem, as with BalanceSheetForm and
    /// CDSLBalanceSheetForm.
    /// </summary>
    public class CDSLAccountClosureLetterForm : XtraForm { }
    public class CDSLAgeingReportForm : XtraForm { }
    public class CDSLBalanceSheetForm : XtraForm { }
    public class CDSLBankReconciliationSummaryForm : XtraForm { }
    public class CDSLBankReconsiliationStatement : XtraForm { }
    public class CDSLBillSummaryForm : XtraForm { }
    public class CDSLDebtorsCreditorsListForm : XtraForm { }
    public class CDSLDematRequestForm : XtraForm { }
    public class CDSLDPToCAPBalTrfReportForm : XtraForm { }
    public class CDSLGSTRegisterReportForm : XtraForm { }
    public class CDSLGSTReportForm : XtraForm { }
    public class CDSLMinorToMejorLetterForm : XtraForm { }
    public class CDSLModificationLetterForm : XtraForm { }
    public class CDSLPLStatementForm : XtraForm { }
    public class CDSLTrialBalanceForm : XtraForm { }
    public class CDSLWelcomeLetterForm : XtraForm { }
    public class DebtorsCreditorsListForm : XtraForm { }
    public class DPPaymentEmailLinkForm : XtraForm { }
    public class DPTDSTaxationReportForm : XtraForm { }
    public class GSTRegisterReportForm : XtraForm { }
    public class GSTReportForm : XtraForm { }
    /// <summary>
    /// The NSDL forms repeat the 16 CDSL stems above, each as a separate XtraForm subclass. Code
    /// that picks a screen by type must therefore name the CDSL and NSDL versions separately.
    /// </summary>
    public class NSDLAccountClosureLetterForm : XtraForm { }
    public class NSDLAgeingReportForm : XtraForm { }
    public class NSDLBalanceSheetForm : XtraForm { }
    public class NSDLBankReconciliationSummaryForm : XtraForm { }
    public class NSDLBankReconsiliationStatement : XtraForm { }
    public class NSDLBillSummaryForm : XtraForm { }
    public class NSDLDebtorsCreditorsListForm : XtraForm { }
    public class NSDLDematRequestForm : XtraForm { }
    public class NSDLDPToCAPBalTrfReportForm : XtraForm { }
    public class NSDLGSTRegisterReportForm : XtraForm { }
    public class NSDLGSTReportForm : XtraForm { }
    public class NSDLMinorToMejorLetterForm : XtraForm { }
    public class NSDLModificationLetterForm : XtraForm { }
    public class NSDLPLStatementForm : XtraForm { }
    public class NSDLTrialBalanceForm : XtraForm { }
    public class NSDLWelcomeLetterForm : XtraForm { }
    /// <summary>
    /// PLStatementForm and TrialBalanceForm share a stem with their CDSL and NSDL versions but are
    /// distinct types. TDSTaxationReportForm likewise stands apart from DPTDSTaxationReportForm.
    /// </summary>
    public class PLStatementForm : XtraForm { }
    public class TDSTaxationReportForm : XtraForm { }
    public class TrialBalanceForm : XtraForm { }
}
