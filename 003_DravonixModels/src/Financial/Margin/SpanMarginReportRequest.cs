/*
 * Adds the Exchange, Segment and ReportType selectors, all strings, to the fields inherited from
 * OrionRequest.
 */
namespace Dravonix.Models.Financial.Margin
{
    public class SpanMarginReportRequest : OrionRequest
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
    }
}
