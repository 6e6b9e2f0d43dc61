/*
 * Interest range request that extends OrionRequest with optional dates and string filters,
 * including CycleNo. Unlike MTInterestCycleRequest, ReportType has no default here and stays null
 * unless set.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class InterestRangeDetailRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string PostingFlag { get; set; }

        public DateTime? PostingDate { get; set; }

        public string Exchange { get; set; }

        public string Segment { get; set; }

        public string ReportType { get; set; }

        public string InterestType { get; set; }

        public string AccountType { get; set; }

        public string CycleNo { get; set; }
    }
}
