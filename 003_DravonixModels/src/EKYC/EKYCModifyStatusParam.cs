/*
 * Pairs a TokenNo and UniqueTokenID with a Status string.
 */
namespace Dravonix.Models.EKYC
{
    public class EKYCModifyStatusParam
    {
        public string TokenNo { get; set; }
        public string Status { get; set; }
        public string UniqueTokenID { get; set; }
    }
}
