/*
 * Adds the date range, exchange, segment, bill number, report type, session and trade-flag filters
 * for a derivative bill detail query to the fields inherited from OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class DerivativeBillDetailRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BillNo { get; set; }
        public string ReportType { get; set; }
        public string SessionNo { get; set; }
        public string TradeFlag { get; set; }
    }
}
