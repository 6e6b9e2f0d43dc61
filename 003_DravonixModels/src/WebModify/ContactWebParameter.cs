/*
 * Extends OrionRequest with a contact change request: contact type, ISD and STD codes with the
 * number, an email, a primary flag, a remark stored in Rmark, and an OTP.
 */
namespace Dravonix.Models.WebModify
{
    public class ContactWebParameter : OrionRequest
    {
        public string RequestID { get; set; }
        public string ContactType { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string ContactNo { get; set; }
        public string EmailID { get; set; }
        public string PrimaryFlag { get; set; }
        public string Rmark { get; set; }
        public string OTP { get; set; }
    }
}
