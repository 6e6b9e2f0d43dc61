// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Financial
{
    /// <summary>
    /// Every class in this namespace is public, has no members and derives from XtraForm. Each has
    /// only the implicit parameterless constructor and inherits all of its behaviour, so the type
    /// name is the only thing that tells one screen from another.
    /// </summary>
    public class ACHRequestForm : XtraForm { }
    public class ACHStatusReportForm : XtraForm { }
    public class ACHTransactionForm : XtraForm { }
    public class BankLedgerForm : XtraForm { }
    public class BankLedgerImportForm : XtraForm { }
    public class BankReceiptAutoReleaseForm : XtraForm { }
    public class BankReconciliationForm : XtraForm { }
    /// <summary>
    /// The CDSL-prefixed forms from here on are separate types from the unprefixed forms of the
    /// same stem, such as ACHTransactionForm and CDSLACHTransactionForm. None derives from another,
    /// so each can change without touching its neighbours.
    /// </summary>
    public class CDSLACHStatusReportForm : XtraForm { }
    public class CDSLACHTransactionForm : XtraForm { }
    public class CDSLBankLedgerForm : XtraForm { }
    public class CDSLBankReconciliationForm : XtraForm { }
    public class CDSLCHQDepositSlipForm : XtraForm { }
    public class CDSLDCNoteEntryForm : XtraForm { }
    public class CDSLDCNoteReleaseForm : XtraForm { }
    public class CDSLECSRegistrationForm : XtraForm { }
    public class CDSLInterestCalculationForm : XtraForm { }
    public class CDSLInterestCycleForm : XtraForm { }
    public class CDSLManualBillingForm : XtraForm { }
    public class CDSLSellPurchaseVoucherEntryForm : XtraForm { }
    public class CDSLSellPurchaseVoucherReleaseForm : XtraForm { }
    public class CDSLVoucherEntryForm : XtraForm { }
    public class CDSLVoucherImportForm : XtraForm { }
    public class CDSLVoucherQueryForm : XtraForm { }
    public class CDSLVoucherReleaseForm : XtraForm { }
    public class CDSLVoucherReverseForm : XtraForm { }
    public class ChequePrintingForm : XtraForm { }
    public class CHQDepositSlipForm : XtraForm { }
    public class ContraVoucherImportForm : XtraForm { }
    public class DCNoteEntryForm : XtraForm { }
    public class DCNoteImportForm : XtraForm { }
    public class DCNoteReleaseForm : XtraForm { }
    public class ECSRegistrationForm : XtraForm { }
    public class NarrationMasterForm : XtraForm { }
    /// <summary>
    /// The NSDL-prefixed forms mirror the 18 CDSL forms above name for name. Each is again its own
    /// XtraForm subclass, so code keyed on a type must list the CDSL and NSDL forms one by one.
    /// </summary>
    public class NSDLACHStatusReportForm : XtraForm { }
    public class NSDLACHTransactionForm : XtraForm { }
    public class NSDLBankLedgerForm : XtraForm { }
    public class NSDLBankReconciliationForm : XtraForm { }
    public class NSDLCHQDepositSlipForm : XtraForm { }
    public class NSDLDCNoteEntryForm : XtraForm { }
    public class NSDLDCNoteReleaseForm : XtraForm { }
    public class NSDLECSRegistrationForm : XtraForm { }
    public class NSDLInterestCalculationForm : XtraForm { }
    public class NSDLInterestCycleForm : XtraForm { }
    public class NSDLManualBillingForm : XtraForm { }
    public class NSDLSellPurchaseVoucherEntryForm : XtraForm { }
    public class NSDLSellPurchaseVoucherReleaseForm : XtraForm { }
    public class NSDLVoucherEntryForm : XtraForm { }
    public class NSDLVoucherImportForm : XtraForm { }
    public class NSDLVoucherQueryForm : XtraForm { }
    public class NSDLVoucherReleaseForm : XtraForm { }
    public class NSDLVoucherReverseForm : XtraForm { }
    /// <summary>
    /// PMSVoucherEntryForm is the only PMS-prefixed type here and has no CDSL or NSDL partner. The
    /// unprefixed forms that follow, such as VoucherReleaseForm, stand beside
    /// CDSLVoucherReleaseForm and NSDLVoucherReleaseForm as three unrelated classes.
    /// </summary>
    public class PMSVoucherEntryForm : XtraForm { }
    public class PrefixMasterForm : XtraForm { }
    public class SellPurchaseVoucherEmailForm : XtraForm { }
    public class SellPurchaseVoucherReleaseForm : XtraForm { }
    public class SPVoucherImportForm : XtraForm { }
    public class VoucherImportForm : XtraForm { }
    public class VoucherQueryForm : XtraForm { }
    public class VoucherReleaseForm : XtraForm { }
    public class VoucherReverseForm : XtraForm { }
}
