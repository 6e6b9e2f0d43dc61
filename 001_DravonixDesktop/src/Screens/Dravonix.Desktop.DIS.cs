// Stand-in: the menus (MenuDictionary, OrionMenu) name these screens, but their code is not part
// of this program. Each stands here as an empty form with no members, only so that the menus
// compile; opening one from the menu shows a blank window.
using DevExpress.XtraEditors;

namespace Dravonix.Desktop.DIS
{
    public class CDSLBookDeleteForm : XtraForm { }
    public class CDSLBookIssueForm : XtraForm { }
    public class CDSLBookIssueRegistrationForm : XtraForm { }
    public class CDSLBookLostStolenForm : XtraForm { }
    public class CDSLDISForm : XtraForm { }
    public class DPBookIssueVerificationForm : XtraForm { }
    public class NSDLBookDeleteForm : XtraForm { }
    public class NSDLBookIssueForm : XtraForm { }
    public class NSDLBookIssuePrintingForm : XtraForm { }
    public class NSDLBookIssueRegistrationForm : XtraForm { }
    public class NSDLBookLostStolenForm : XtraForm { }
    public class NSDLDISForm : XtraForm { }
}
