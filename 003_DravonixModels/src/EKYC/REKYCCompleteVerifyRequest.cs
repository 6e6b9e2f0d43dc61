/*
 * Carries a REKYC verification step for a token: mobile and email with their OTPs and OTP dates,
 * status, PAN with its return code, status and date, and the name on card. It extends
 * OrionRequest. Each date is nullable, so a step not yet done can leave it null.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class REKYCCompleteVerifyRequest : OrionRequest
    {
        public string Type { get; set; }
        public string UniqueTokenID { get; set; }
        public string TokenNo { get; set; }
        public string AadharAddFlag { get; set; }
        public DateTime? ReqDate { get; set; }
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string MOTP { get; set; }
        public DateTime? MOTPDate { get; set; }
        public string Email { get; set; }
        public string EOTP { get; set; }
        public DateTime? EOTPDate { get; set; }
        public string Status { get; set; }
        public string PANNo { get; set; }
        public DateTime? PANEDate { get; set; }
        public string PANReturnCode { get; set; }
        public string PANStatus { get; set; }
        public string NameOnCard { get; set; }


    }
}
