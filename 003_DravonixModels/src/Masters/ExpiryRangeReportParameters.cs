/*
 * Adds two optional date ranges, FromDate to ToDate and ExpiryFromDate to ExpiryToDate, and a
 * SegmentID filter to OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ExpiryRangeReportParameters : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? ExpiryFromDate { get; set; }
        public DateTime? ExpiryToDate { get; set; }
        public string SegmentID { get; set; }
    }
}
