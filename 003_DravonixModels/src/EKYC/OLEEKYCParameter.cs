/*
 * Carries a token number and a pay-skip reason as strings.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEEKYCParameter
    {
        public string TokenNo { get; set; }
        public string PaySkipReason { get; set; }
    }
}
