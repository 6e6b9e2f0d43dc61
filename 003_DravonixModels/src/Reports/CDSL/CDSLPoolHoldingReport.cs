/*
 * Bundles the lists that make up a CDSL pool holding report. None of them is initialized here, so
 * each stays null until a caller assigns it.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.CDSL
{
    public partial class CDSLPoolHoldingReport
    {
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<CDSLHoldingData> HoldingData { get; set; }
        public List<CDSLAccountMasterReport> AccountMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
