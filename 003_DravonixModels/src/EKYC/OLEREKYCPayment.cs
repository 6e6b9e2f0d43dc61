/*
 * Groups the identifiers, status strings, request and response text and URL of one payment record;
 * every field is a string, so nothing here parses or validates.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEREKYCPayment
    {
        public string TokenNo { get; set; }
        public string UniqueTokenNo { get; set; }
        public string PaymentRefID { get; set; }
        public string RazPaymentID { get; set; }
        public string RazPaymentSign { get; set; }
        public string RazPayLinkStatus { get; set; }
        public string PaymentLinkID { get; set; }
        public string RequestJson { get; set; }
        public string ResponseJson { get; set; }
        public string PaymentComplete { get; set; }
        public string PaymentURL { get; set; }
    }
}
