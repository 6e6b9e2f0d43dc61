/*
 * Extends OrionRequest with a FromFrimID source firm, a target firm and a DPID string.
 */
namespace Dravonix.Models.Masters
{
    public class CapitalToDPParamerter:OrionRequest
    {
        public string FromFrimID { get; set; }
        public string ToFirmID { get; set; }
        public string DPID { get; set; }
    }
}
