/*
 * Adds Segment, Filter and the UnSendOnly option, all strings, to the fields inherited from
 * OrionRequest.
 */
namespace Dravonix.Models.Financial.Margin
{
    public class ClientMarginReportRequest : OrionRequest
    {
        public string Segment { get; set; }
        public string Filter { get; set; }
        public string UnSendOnly { get; set; }
    }
}
