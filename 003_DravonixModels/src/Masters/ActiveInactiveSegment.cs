/*
 * Names one account's exchange segment by firm, account, exchange, segment and UCCCode strings,
 * with no logic.
 */
namespace Dravonix.Models.Masters
{
    public class ActiveInactiveSegment
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string UCCCode { get; set; }
    }
}
