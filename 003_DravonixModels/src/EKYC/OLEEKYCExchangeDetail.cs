/*
 * Records one exchange and segment row for a token, with category, UCC code, active flag and
 * nullable active date, plus ExchangeRowID and SegmentRowID.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCExchangeDetail
    {
        public string TokenNo { get; set; }
        public string ExchangeID { get; set; }
        public string Segment { get; set; }
        public string Category { get; set; }
        public string UCCCode { get; set; }
        public string ActiveFlag { get; set; }
        public DateTime? ActiveDate { get; set; }
        public string ExchangeRowID { get; set; }
        public string SegmentRowID { get; set; }
    }
}
