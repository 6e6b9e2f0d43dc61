/*
 * Interest cycle request that extends OrionRequest, with ReportType defaulting to SUMMARY.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class MTInterestCycleRequest:OrionRequest
    {
        public MTInterestCycleRequest()
        {
            // Set in the constructor, which runs before any object initializer, so { ReportType =
            // "X" } ends with X. Left unset it stays SUMMARY, and assigning null clears it.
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

        public string AccountType { get; set; }


    }
}
