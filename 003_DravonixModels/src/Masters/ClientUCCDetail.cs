/*
 * Holds one UCCCode for an account on an Exchange and SegmentID, tied to a depository account
 * through DPType, DPID and ClientID. ActiveDate is its only typed field, and it is nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientUCCDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string Exchange { get; set; }
        public string UCCCode { get; set; }
        public string PanNo { get; set; }
        public DateTime? ActiveDate { get; set; }
        public string SegmentID { get; set; }
        public string CMID { get; set; }
        public string TMID { get; set; }
    }
}
