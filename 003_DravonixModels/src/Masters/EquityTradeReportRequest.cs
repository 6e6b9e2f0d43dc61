using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Derives from OrionRequest and adds the filters for an equity trade report: a nullable date
    /// range plus client and scrip codes, rate type, exchange, segment and report type, all as
    /// strings.
    /// </summary>
    public class EquityTradeReportRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string RateType { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Brokenrage { get; set; }
        public string ReportType { get; set; }
    }
}
