/*
 * Request filter for pledge release by beneficiary, scrip, segment and date, with an ActionType
 * string.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PledgeReleaseRequest : OrionRequest
    {
        public string Benificiary { get; set; }
        public string ScripCode { get; set; }
        public string SegmentID { get; set; }
        public DateTime? TrxDate { get; set; }
        public string ActionType { get; set; }
    }
}
