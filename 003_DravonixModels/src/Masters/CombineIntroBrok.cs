/*
 * One brokerage row per client and segment. It places the client under a firm, zone, region,
 * branch, sub-branch and RM, and holds total brokerage beside the IntroBrok, IntroBrok2 and
 * BrokerBrok amounts.
 */
namespace Dravonix.Models.Masters
{
    public class CombineIntroBrok
    {
        public string FirmID { get; set; }
        public string IntroCode { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string BranchID { get; set; }
        public string BranchName { get; set; }
        public string AccountName { get; set; }
        public string IntroCode2 { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        /// <summary>
        /// No code here ties TotalBrok to IntroBrok + IntroBrok2 + BrokerBrok; each is assigned on
        /// its own and any of them may be null.
        /// </summary>
        public double? TotalBrok { get; set; }
        public double? IntroBrok { get; set; }
        public double? IntroBrok2 { get; set; }
        public double? BrokerBrok { get; set; }
        public string SegmentID { get; set; }
        public double? JobbFutureTurnCL { get; set; }
        public double? DelvOptionTurnCL { get; set; } 
        public string SubBranchID { get; set; }
        public string RmtlID { get; set; }
        public string RMName { get; set; }
    }
}
