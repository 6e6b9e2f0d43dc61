/*
 * Filters for the derivative turnover report: an optional date range, exchange, segment, SPFlag
 * and report type, on top of OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeTurnoverBrokerageRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string SPFlag { get; set; }
        public string ReportType { get; set; }
    }
}
