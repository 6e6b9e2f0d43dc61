/*
 * Equity turnover filters on OrionRequest: a nullable date range plus exchange, segment and report
 * type strings.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTurnoverBrokerageRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
    }
}
