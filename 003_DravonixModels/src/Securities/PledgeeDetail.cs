/*
 * Holds one pledgee account's depository identifiers by exchange and segment; OnlinePledgeEnable
 * is a string flag rather than a bool, so its values are not restricted here.
 */
namespace Dravonix.Models.Securities
{
    public class PledgeeDetail
    {
        public string AccountID { get; set; }
        public string DPType { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountTitle { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string OnlinePledgeEnable { get; set; }
    }
}
