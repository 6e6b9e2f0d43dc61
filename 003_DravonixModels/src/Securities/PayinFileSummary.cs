/*
 * Summary of one pay-in file by source side (DP type, account, DPID, client ID, source settlement)
 * and target pay-in settlement, with a transaction count as double? that may be null.
 */
namespace Dravonix.Models.Securities
{
    public class PayinFileSummary
    {
        public string SourceDPType { get; set; }
        public string SourceAccountID { get; set; }
        public string SourceAccountTitle { get; set; }
        public string SourceDPID { get; set; }
        public string SourceClientID { get; set; }
        public string SourceSettlementType { get; set; }
        public string SourceSettlementNo { get; set; }
        public string PayinSettlementType { get; set; }
        public string PayinSettlementNo { get; set; }
        public double? NoOfTransaction { get; set; }
        public string FileType { get; set; }
    }

}
