/*
 * Groups the result sets of a CDSL holding report, using CDSLAccountMasterReport for the account
 * rows. Each list is null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLHoldingReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<CDSLHoldingData> HoldingData { get; set; }
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
