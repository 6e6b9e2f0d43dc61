/*
 * Lists PMLA report kinds; only the first two carry Description display text.
 */
using System.ComponentModel;

namespace Dravonix.Models.Masters
{
    public enum PMLAReportType
    {
        [Description("Receipt Payment Summary")]
        Receipt_Payment,
        [Description("Fund Payout & Payin Summary")]
        Fund_Payin_Payout,
        Security_Payin_Payout,
        Derivative_Loss

    }
}
