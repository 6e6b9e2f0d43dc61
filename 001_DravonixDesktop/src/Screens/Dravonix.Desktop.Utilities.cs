// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.Utilities
{
    public class CDMasterExportForm : XtraForm { }
    public class CDSLBulkChangeForm : XtraForm { }
    public class CDSLCustomEmailRequestForm : XtraForm { }
    public class CDSLGSTInvoiceGenerateForm : XtraForm { }
    public class CTCLExportForm : XtraForm { }
    public class CustomEmailRequestForm : XtraForm { }
    public class DPDetailForm : XtraForm { }
    public class GetAuditLogForm : XtraForm { }
    public class GSTInvoiceGenerateForm : XtraForm { }
    public class MasterExportForm : XtraForm { }
    public class NDMasterExportForm : XtraForm { }
    public class NSDLBulkChangeForm : XtraForm { }
    public class NSDLGSTInvoiceGenerateForm : XtraForm { }
    public class OLEEKYCDashBoardForm : XtraForm { }
    public class PMSFIFOClientForm : XtraForm { }
    public class PMSProductChangesLogForm : XtraForm { }
    public class SMSExportForm : XtraForm { }
    public class UserDefinedEmailRequestForm : XtraForm { }
}
