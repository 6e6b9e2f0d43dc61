/*
 * Adds a date range, exchange and segment IDs, a report type and a string-valued MergeBrokerage
 * option for a scrip bill summary to the fields inherited from OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class ScripBillSummaryRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ReportType { get; set; }
        public string MergeBrokerage { get; set; }
    }
}
