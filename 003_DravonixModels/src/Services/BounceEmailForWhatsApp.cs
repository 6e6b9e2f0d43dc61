/*
 * Carries one WhatsApp delivery for an account: the target mobile number and send mode, details of
 * the attached file, two generic parameters, and the message ID, status, error text and message
 * text that result.
 */
namespace Dravonix.Models.Services
{
    public class BounceEmailForWhatsApp
    {
        public string FirmID { get; set; }
        public string RequestID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string MobileNo { get; set; }       
        public string SentMode { get; set; }
        public string FileID { get; set; }
        public string FileName { get; set; }
        public string DocumentType { get; set; }
        public string Parameter1 { get; set; }
        public string Parameter2 { get; set; }
        public string MessageID { get; set; }
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
        public string MessageText { get; set; }
    }
}
