/*
 * Records one payment for an account. Amount is a nullable double and ChequeSubmissionDate a
 * nullable DateTime, while the cheque, bank and scheme fields stay plain text.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ClientPaymentDetailOnline
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PaymentType { get; set; }
        public double? Amount { get; set; }
        public string ChequeNo { get; set; }
        public DateTime? ChequeSubmissionDate { get; set; }
        public string BankName { get; set; }
        public string SchemeID { get; set; }
    }
}
