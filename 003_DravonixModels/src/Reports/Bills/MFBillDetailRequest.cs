/*
 * Adds date range, exchange, segment, bill number and report type filters for an MF bill detail
 * query to the fields inherited from OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class MFBillDetailRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BillNo { get; set; }
        public string ReportType { get; set; }
    }
}
