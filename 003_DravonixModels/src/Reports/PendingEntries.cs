/*
 * Holds one pending bank entry: firm, year, bank and client codes, and voucher and transaction
 * references. Its dates and its Debit and Credit amounts are nullable, so totals must skip or
 * default nulls.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class PendingEntries
    {
        public string FirmId { get; set; }
        public string FinYear { get; set; }
        public System.Nullable<System.DateTime> FinDate { get; set; }
        public System.Nullable<System.DateTime> ValueDate { get; set; }
        public string BankCode { get; set; }
        public string ClientCode { get; set; }
        public string VouNo { get; set; }
        public string TrxRefno { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public System.Nullable<System.DateTime> RecoDate { get; set; }
    }
}
