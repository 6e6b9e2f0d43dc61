/*
 * Request parameters that extend OrionRequest with eight string filters, each null unless the
 * caller sets it.
 */
namespace Dravonix.Models.Reports
{
    public class SLBOpenPositionRequest : OrionRequest
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
        public string ScripCode { get; set; }
        public string UserID { get; set; }
        public string CTCLID { get; set; }
        public string RateType { get; set; }
        public string Family { get; set; }

    }
}
