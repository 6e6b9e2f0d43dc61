/*
 * Groups the result sets of a derivative bill summary report, with summary rows in place of the
 * detail report's trade and expense lists. Every list is null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Bills
{
    public class DerivativeBillSummaryReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<DerivativeBillSummaryData> BillData { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
