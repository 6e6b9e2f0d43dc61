/*
 * Groups the lists behind one client profile: master rows, segments, bank, depository, nominee and
 * UCC details from the Masters models. Nothing initializes these lists, so each stays null until a
 * caller assigns it.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    //Client Profile Report
    public class ClientProfile
    {
        public List<global::Dravonix.Models.Masters.ClientMasterReport> MasterData { get; set; }
        public List<global::Dravonix.Models.Masters.ClientSegmentMaster> SegmentMaster { get; set; }
        public List<global::Dravonix.Models.Masters.BankDetail> BankDetail { get; set; }
        public List<global::Dravonix.Models.Masters.DepositoryDetail> DPDetail { get; set; }
        public List<global::Dravonix.Models.Masters.Nominee> NomineeDetail { get; set;}
        public List<global::Dravonix.Models.Masters.ClientUCCDetail> UCCDetail { get; set;}
    }
}
