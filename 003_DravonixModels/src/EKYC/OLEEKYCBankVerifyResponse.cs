/*
 * Carries a bank-verify result as strings: Verify plus an error code and message.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEEKYCBankVerifyResponse
    {
        public string Verify { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
