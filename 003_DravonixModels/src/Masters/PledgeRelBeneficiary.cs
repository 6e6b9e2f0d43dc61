/*
 * Holds a beneficiary account for a firm, exchange and account: DPID, ClientID, DPType and AcType,
 * all as strings.
 */
namespace Dravonix.Models.Masters
{
   public class PledgeRelBeneficiary
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string AccountID { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string DPType { get; set; }
        public string AcType { get; set; }
    }
}
