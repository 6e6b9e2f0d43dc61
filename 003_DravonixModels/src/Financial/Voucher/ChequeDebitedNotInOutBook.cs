/*
 * One bank-side entry for the reconciliation report, with the same property set as
 * ChequeCreditedNotInOutBook and PendingBankBook. The DravonixRequest fields are not part of it.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ChequeDebitedNotInOutBook
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public Nullable<DateTime> EntryDate { get; set; }
        public Nullable<DateTime> ValueDate { get; set; }
        public string ReferenceNo { get; set; }
        public string EntryStatus { get; set; }
        public string BankCode { get; set; }
        public string Narration { get; set; }
        public string BookNarration { get; set; }
        public string TokenNo { get; set; }
        /// <summary>
        /// Debit and Credit are both nullable. A row may set either one, both or neither, because
        /// nothing here enforces a single side.
        /// </summary>
        public Nullable<double> Debit { get; set; }
        public Nullable<double> Credit { get; set; }
        public Nullable<DateTime> RecoDate { get; set; }
        public string Status { get; set; }
    }
}
