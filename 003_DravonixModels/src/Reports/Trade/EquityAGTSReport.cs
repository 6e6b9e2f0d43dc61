/*
 * Bundles the sections of the equity AGTS report: position rows, expense rows, and master,
 * compliance officer and message lists. No property has an initializer, so an absent section stays
 * null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityAGTSReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<EquityAGTSReportData> PositionData { get; set; }
        public List<EquityAGTSReportExpenseData> ExpenseData { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
