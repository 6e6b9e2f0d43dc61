// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Import
{
    public class BankMICRIFSCImportForm : XtraForm { }
    public class CapTradesOpenImportForm : XtraForm { }
    public class CDSLDailyImportForm : XtraForm { }
    public class CDSLDISDetailImportForm : XtraForm { }
    public class CDSLSignatureImportForm : XtraForm { }
    public class ClientModificationImportForm : XtraForm { }
    public class CorporateActionImportForm : XtraForm { }
    public class CustomFileCreationAndUpdationForm : XtraForm { }
    public class DailyImportForm : XtraForm { }
    public class DepositoryMasterImportForm : XtraForm { }
    public class GSTIRNImportForm : XtraForm { }
    public class NSDLClientModifyAuditImportForm : XtraForm { }
    public class NSDLDailyImportForm : XtraForm { }
    public class NSDLSignatureImportForm : XtraForm { }
    public class NSDLUCCLinkingImportForm : XtraForm { }
    public class PMSLiveRateImport : XtraForm { }
    public class PMSNIFTY500ImportForm : XtraForm { }
    public class PMSTradeImportForm : XtraForm { }
    public class ScripImportForm : XtraForm { }
}
