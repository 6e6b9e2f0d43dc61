/*
 * Groups the result sets of a CDSL transaction report, carrying holding rows alongside the
 * transaction rows. Each list is null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLTransactionReport
    {
        public List<CDSLTransactionData> TransactionData { get; set; }
        public List<CDSLHoldingData> HoldingData { get; set; }
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
