/*
 * Groups the transaction ledger result sets: ledger rows under TradeData plus account, branch,
 * firm, ComplienceOfficer and message lists, each null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTransactionLedgerReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<EquityTransactionLedgerData> TradeData { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
