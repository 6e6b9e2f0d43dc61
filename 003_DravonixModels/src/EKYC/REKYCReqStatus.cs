/*
 * Carries only the REKYCRequestStatus string, null until set.
 */
namespace Dravonix.Models.EKYC
{
    public class REKYCReqStatus
    {
        public string REKYCRequestStatus { get; set; }
    }
}
