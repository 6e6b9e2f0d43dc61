/*
 * Carries one bank reconciliation line keyed by firm, year, bank code and reference. Its dates,
 * Debit and Credit are nullable, so callers check HasValue before summing or comparing.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class BankReconciliation
    {
        public string FirmId { get; set; }
        public string FinYear { get; set; }
        public System.Nullable<System.DateTime> EntryDate { get; set; }
        public System.Nullable<System.DateTime> ValueDate { get; set; }
        public string BankCode { get; set; }
        public string RefNo { get; set; }

        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public System.Nullable<System.DateTime> RecoDate { get; set; }
    }
}
