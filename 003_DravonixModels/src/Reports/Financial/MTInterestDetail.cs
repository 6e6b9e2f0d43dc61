/*
 * Groups MT interest detail rows with client and branch account records and company records. Each
 * list is null until it is assigned, because no constructor fills it.
 */
using Dravonix.Models.Reports.Financial;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class MTInterestDetail
    {

        public List<MTInterestDetailData> Detail { get; set; }

        public List<AccountMasterReport> Client { get; set; }

        public List<AccountMasterReport> Branch { get; set; }

        public List<FirmMasterReport> Company { get; set; }
    }
}
