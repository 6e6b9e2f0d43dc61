/*
 * Holds one payment entry with its scheme. Amount is text, so it must be parsed before any
 * arithmetic. Date is a non-nullable DateTime that holds DateTime.MinValue when it is never set.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class PaymentDetailsAndScheme
    {
        public string PaymentType { get; set; }
        public string Amount { get; set; }
        public string ChqNoOrCreditNote { get; set; }
        public DateTime Date { get; set; }
        public string BankNameOrOtherDetails { get; set; }
        public string Scheme { get; set; }
        public PaymentDetailsAndScheme()
        {
        }
    }
}
