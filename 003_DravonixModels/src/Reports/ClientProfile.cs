using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    //Client Profile Report
    public class ClientProfile
    {
        /// <summary>
        /// Each section of the profile is its own list. They stay null unless the producer assigns
        /// them, because there is no constructor.
        /// </summary>
        public List<Masters.ClientMasterReport> MasterData { get; set; }
        public List<Masters.ClientSegmentMaster> SegmentMaster { get; set; }
        public List<Masters.BankDetail> BankDetail { get; set; }
        public List<Masters.DepositoryDetail> DPDetail { get; set; }
        public List<Masters.Nominee> NomineeDetail { get; set;}
        public List<Masters.ClientUCCDetail> UCCDetail { get; set;}
    }
}
