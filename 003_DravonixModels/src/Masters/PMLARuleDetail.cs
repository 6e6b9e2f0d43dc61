
/*
 * One rule line per firm, exchange, segment and transaction type, with a nullable Value and
 * Muliplier, a RuleID and a RowDetail.
 */
namespace Dravonix.Models.Masters
{
    public class PMLARuleDetail
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TrxnType { get; set; }
        public string TrxnDesc { get; set; }
        public double? Value { get; set; }
        public double? Muliplier { get; set; }
        public string RuleID { get; set; }
        public string RowDetail { get; set; }
    }
}
