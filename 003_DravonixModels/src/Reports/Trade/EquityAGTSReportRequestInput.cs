/*
 * Holds two AGTS request types that derive from OrionRequest and share a nullable date range; the
 * derivative one also adds exchange and segment.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeAGTSReportRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
    }

    public class AGTSReportRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
