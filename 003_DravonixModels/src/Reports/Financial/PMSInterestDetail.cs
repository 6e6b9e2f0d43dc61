/*
 * Groups PMS interest detail rows with client and branch account records and company records. Each
 * list stays null until it is assigned.
 */
using Dravonix.Models.Financial;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class PMSInterestDetail
    {
        public List<PMSInterestDetailData> Detail { get; set; }

        public List<AccountMasterReport> Client { get; set; }

        public List<AccountMasterReport> Branch { get; set; }

        public List<FirmMasterReport> Company { get; set; }
    }
}
