/*
 * Extends OrionRequest with filters for interest cycles by number, dates, posting state, exchange,
 * segment, interest type and ProductID.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class InterestCycleRequest : OrionRequest
    {
        /// <summary>
        /// ReportType starts as "SUMMARY" whenever this constructor runs, and any initializer value
        /// assigned afterwards overrides it.
        /// </summary>
        public InterestCycleRequest()
        {
            ReportType = "SUMMARY";
        }

        public string CycleNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PostingFlag { get; set; }
        public DateTime? PostingDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
        public string InterestType { get; set; }
        public string ProductID { get; set; }
    }
}
