/*
 * Arbitrage report request that extends OrionRequest with an optional date range and string
 * options; nothing here checks that FromDate precedes ToDate.
 */
using System;

namespace Dravonix.Models.Arbitrage
{
    public class ArbitrageReportCalParam : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
        public string ExportType { get; set; }
        public string ExportFileStyle { get; set; }
        public string Segment { get; set; }
    }
}
