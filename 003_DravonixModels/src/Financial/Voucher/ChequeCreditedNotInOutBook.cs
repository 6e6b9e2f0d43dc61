/*
 * One bank-side entry for a reconciliation report, with separate nullable Debit and Credit
 * amounts. Its properties match ChequeDebitedNotInOutBook and PendingBankBook exactly, so rows can
 * be mapped between the three field by field.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ChequeCreditedNotInOutBook
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public Nullable<DateTime> EntryDate { get; set; }
        public Nullable<DateTime> ValueDate { get; set; }
        public string ReferenceNo { get; set; }
        public string EntryStatus { get; set; }
        public string BankCode { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// Narration and BookNarration are two independent texts, and neither is filled from the
        /// other here.
        /// </summary>
        public string BookNarration { get; set; }
        public string TokenNo { get; set; }
        public Nullable<double> Debit { get; set; }
        public Nullable<double> Credit { get; set; }
        public Nullable<DateTime> RecoDate { get; set; }
        public string Status { get; set; }
    }
}
