/*
 * Holds a sequence number for a firm, exchange and segment. SequenceNo is a string, so ordering by
 * it as text puts "10" before "9".
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class FOMarginSequnce
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SequenceNo { get; set; }     
    }
}
