/*
 * Bundles detail rows with client, branch and company records for one result. There is no
 * constructor, so every list stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class CDSLInterestDetail
    {
        public List<CDSLInterestDetailData> Detail { get; set; }

        public List<CDSLAccountMasterReport> Client { get; set; }

        public List<CDSLAccountMasterReport> Branch { get; set; }

        public List<FirmMasterReport> Company { get; set; }
    }
}
