/*
 * Carries only a Status string, which is null until set.
 */
namespace Dravonix.Models.EKYC
{
    public class EKYCModifyDetail
    {
        public string Status { get; set; }
    }
}
