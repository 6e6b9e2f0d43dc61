/*
 * Holds one payment record for a token: PaymentRefID, the RazPaymentID, RazPaymentSign and
 * RazPayLinkStatus values, link ID, raw RequestJson and ResponseJson text, completion flag, URL,
 * amount and creation date. Amount and the date are nullable.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCPayment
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
        public double? Amount { get; set; }
        public DateTime? PaymentCreationDate { get; set; }




    }
}
