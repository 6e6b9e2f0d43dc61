/*
 * One bank-side row for the pending section of BankRecoStatement, with nullable dates and nullable
 * Debit and Credit amounts. Its properties match ChequeCreditedNotInOutBook and
 * ChequeDebitedNotInOutBook field for field.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class PendingBankBook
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
        public Nullable<double> Debit { get; set; }
        public Nullable<double> Credit { get; set; }
        public Nullable<DateTime> RecoDate { get; set; }
        public string Status { get; set; }
    }
}
