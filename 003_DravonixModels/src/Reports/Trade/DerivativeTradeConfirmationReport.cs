/*
 * Groups the result sets of a derivative trade confirmation report into parallel lists, one per
 * section. No list has an initializer, so each stays null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeTradeConfirmationReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<DerivativeTradeData> TradeData { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
