// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.DISPunching
{
    /// <summary>
    /// Each class here is public, declares no members and derives from XtraForm. It therefore has
    /// only the implicit public parameterless constructor and takes all of its look and behaviour
    /// from XtraForm, so a caller can create one with new and show it like any other XtraForm.
    /// </summary>
    public class CDSLBOObligationForm : XtraForm { }
    /// <summary>
    /// Each POA form is a type of its own beside the plain form it pairs with: PayIn and PayInPOA,
    /// InterDP and InterDPPOA, EarlyPayin and EarlyPayinPOA, BOObligation and BOObligationPOA. Code
    /// that tells forms apart by type sees each pair as two unrelated classes.
    /// </summary>
    public class CDSLBOObligationPOAForm : XtraForm { }
    public class CDSLClosureEntryForm : XtraForm { }
    public class CDSLDematForm : XtraForm { }
    public class CDSLDISRegisterDetailDeleteionForm : XtraForm { }
    public class CDSLDISRegisterForm : XtraForm { }
    public class CDSLDISRegisterImageForm : XtraForm { }
    public class CDSLDISRegisterStatusForm : XtraForm { }
    public class CDSLEarlyPayinForm : XtraForm { }
    public class CDSLEarlyPayinPOAForm : XtraForm { }
    public class CDSLInterDPForm : XtraForm { }
    public class CDSLInterDPPOAForm : XtraForm { }
    public class CDSLInterSettTrfForm : XtraForm { }
    public class CDSLOffMarketForm : XtraForm { }
    public class CDSLOFFMKTBenificeryAddForm : XtraForm { }
    public class CDSLPayInForm : XtraForm { }
    public class CDSLPayInPOAForm : XtraForm { }
    public class CDSLPayOutForm : XtraForm { }
    public class CDSLPledgEntryForm : XtraForm { }
    public class CDSLPledgMarginForm : XtraForm { }
    public class CDSLRedemptionForm : XtraForm { }
    public class CDSLRematForm : XtraForm { }
    public class CDSLUsedDISForm : XtraForm { }
    /// <summary>
    /// The NSDL forms begin here. None of them derives from its CDSL namesake, since every one
    /// derives straight from XtraForm, so a check such as is CDSLPayInForm never matches an NSDL
    /// form.
    /// </summary>
    public class NSDLClosureEntryForm : XtraForm { }
    public class NSDLCMPoolToPoolForm : XtraForm { }
    public class NSDLDematForm : XtraForm { }
    public class NSDLDISCumBillRegisterForm : XtraForm { }
    public class NSDLDISRegisterDetailDeleteionForm : XtraForm { }
    public class NSDLDISRegisterForm : XtraForm { }
    public class NSDLDISRegisterImageForm : XtraForm { }
    public class NSDLDISRegisterStatusForm : XtraForm { }
    public class NSDLDISReScanImageForm : XtraForm { }
    public class NSDLDISScanAuditForm : XtraForm { }
    public class NSDLDISScanReportForm : XtraForm { }
    public class NSDLInterSettTrfForm : XtraForm { }
    public class NSDLMPledgEntryForm : XtraForm { }
    public class NSDLOffMarketForm : XtraForm { }
    public class NSDLOFFMKTBenificeryAddForm : XtraForm { }
    public class NSDLPayInForm : XtraForm { }
    public class NSDLPayOutForm : XtraForm { }
    public class NSDLPledgEntryForm : XtraForm { }
    public class NSDLPOAPayInForm : XtraForm { }
    public class NSDLRematForm : XtraForm { }
    public class NSDLUsedDISForm : XtraForm { }
}
