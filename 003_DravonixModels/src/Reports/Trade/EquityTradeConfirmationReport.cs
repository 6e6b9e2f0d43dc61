/*
 * Groups the equity trade confirmation result sets. It uses the same section layout as the
 * derivative confirmation report but holds EquityTradeData rows, and any unassigned list remains
 * null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTradeConfirmationReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<EquityTradeData> TradeData { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
