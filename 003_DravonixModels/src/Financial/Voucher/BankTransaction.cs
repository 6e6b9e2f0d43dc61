/*
 * One bank-side statement line with entry and value dates, a DCFlag, an amount and reconciliation
 * markers. Amount is a nullable double and TokenNo is a string. OurTransaction keeps TokenNo as a
 * double, so matching the two needs a conversion.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankTransaction
    {
        public string FirmID { get; set; }
        public string BankCode { get; set; }
        public string FinancialYear { get; set; }
        public string EntryStatus { get; set; }
        public Nullable<DateTime> EntryDate { get; set; }
        public Nullable<DateTime> ValueDate { get; set; }
        public string ReferenceNo { get; set; }
        public string Narration { get; set; }
        public string DCFlag { get; set; }
        public Nullable<double> Amount { get; set; }
        public string TokenNo { get; set; }
        public string Status { get; set; }
        public string ImportBy { get; set; }
        public Nullable<DateTime> ImportDate { get; set; }
        public string ReconcileBy { get; set; }
        public Nullable<DateTime> ReconcileDate { get; set; }
        /// <summary>
        /// RecoFlag, GroupToken and MatchingToken are independent strings. Nothing here ties them
        /// to each other or to ReconcileDate.
        /// </summary>
        public string RecoFlag { get; set; }
        public string GroupToken { get; set; }
        public string MatchingToken { get; set; }
    }
}
