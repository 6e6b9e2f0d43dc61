/*
 * Holds identity fields, encoded signature and image strings, and two nested verification outcomes
 * for an ID enquiry. The nested objects stay null until assigned, so readers must check them
 * before reading their bool flags, which default to false.
 */
namespace Dravonix.Models.EKYC
{
   public class IdCardVerificationResponse
    {
        public bool verified { get; set; }
    }

    public class PanVerificationResponse
    {
        public bool is_pan_dob_valid { get; set; }
        public bool name_matched { get; set; }
    }

    public class EKYCDigioPANEnquiry
    {
        public string id_type { get; set; }
        public string name { get; set; }
        public string fathers_name { get; set; }
        public string id_no { get; set; }
        public string dob { get; set; }
        public string encoded_signature { get; set; }
        public string encoded_image { get; set; }
        public PanVerificationResponse pan_verification_response { get; set; }
        public IdCardVerificationResponse id_card_verification_response { get; set; }
    }
}
