/*
 * Bundles NSDL interest detail rows with client, branch and company records. There is no
 * constructor, so every list is null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLInterestDetail
    {

        public List<NSDLInterestDetailData> Detail { get; set; }

        public List<NSDLAccountMasterReport> Client { get; set; }

        public List<NSDLAccountMasterReport> Branch { get; set; }

        public List<FirmMasterReport> Company { get; set; }
    }
}
