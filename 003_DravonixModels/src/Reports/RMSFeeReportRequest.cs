/*
 * Extends OrionRequest with exchange, segment and report type filters as text.
 */
namespace Dravonix.Models.Reports
{
    public class RMSFeeReportRequest : OrionRequest
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
    }
}
