/*
 * Represents one credited cheque entry for a bank and financial year, with entry status, token,
 * status and reference. Amount, EntryDate and ValueDate are nullable. RecoDate is text, unlike the
 * DateTime RecoDate of the other reconciliation rows, so it needs parsing before any date
 * comparison.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ChequeCredit
    {
        public string FirmId { get; set; }
        public string BankCode { get; set; }
        public string FinYear { get; set; }
        public string EntryStatus { get; set; }
        public System.Nullable<System.DateTime> EntryDate { get; set; }
        public System.Nullable<System.DateTime> ValueDate { get; set; }
        public string RefNo { get; set; }

        public double? Amount { get; set; }
        public string Cr { get; set; }
        public string TokenNo { get; set; }
        public string Status { get; set; }
        public string RecoDate { get; set; }
    }
}
