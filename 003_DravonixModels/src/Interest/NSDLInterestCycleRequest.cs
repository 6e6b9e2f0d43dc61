/*
 * Extends OrionRequest with cycle filters: number, date range, posting flag and date, report type
 * and interest type.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class NSDLInterestCycleRequest : OrionRequest
    {
        /// <summary>
        /// ReportType is set to "SUMMARY" here before any object initializer runs, so a caller gets
        /// that value unless it assigns another one.
        /// </summary>
        public NSDLInterestCycleRequest()
        {
            ReportType = "SUMMARY";
        }

        public string CycleNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string PostingFlag { get; set; }
        public DateTime? PostingDate { get; set; }
        public string ReportType { get; set; }
        public string InterestType { get; set; }
    }
}
