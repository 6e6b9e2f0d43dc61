/*
 * Carries the result of an ACH mandate registration as plain settable properties; both dates and
 * MaxAmount are nullable, so a missing value reads as null rather than a default.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ACHRegistrationResponse
    {
        public string AccountID { get; set; }
        public string BankACNo { get; set; }
        public string IFSC { get; set; }
        public string BankName { get; set; }
        public DateTime? MendateDate { get; set; }
        public string Status { get; set; }
        public string UMRN { get; set; }
        public string Frequency { get; set; }
        public double? MaxAmount { get; set; }
        public DateTime? StartDate { get; set; }
        public string RejectionReason { get; set; }
    }
}
