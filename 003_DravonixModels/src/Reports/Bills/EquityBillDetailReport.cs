/*
 * Groups the result sets of an equity bill detail report. It has the same shape as the derivative
 * detail report but holds equity trade and expense rows, and each list is null until it is
 * assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Bills
{
    public class EquityBillDetailReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<EquityBillTradeData> TradeData { get; set; }
        public List<EquityBillExpenditureData> ExpData { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
