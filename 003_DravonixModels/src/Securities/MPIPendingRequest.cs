/*
 * Identifies one pending request by firm, DP type, DPID and request ID, all as strings.
 */
namespace Dravonix.Models.Securities
{
    public class MPIPendingRequest
    {
        public string FirmID { get; set; }
        public string DPType { get; set; }
        public string DPID { get; set; }
        public string RequestID { get; set; }
    }
}
