/*
 * One book-side voucher row for the reconciliation report, with the same property set as
 * ChequeDepositNotInBank and PendingOurBook, and separate nullable Debit and Credit amounts.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ChequeIssueNotInBank
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        /// <summary>
        /// FinancialDate and VoucherDate are separate nullable dates, so either one may be null
        /// while the other is set.
        /// </summary>
        public Nullable<DateTime> FinancialDate { get; set; }
        public Nullable<DateTime> VoucherDate { get; set; }
        public Nullable<double> VoucherNo { get; set; }
        public string BillNo { get; set; }
        public string BankCode { get; set; }
        public string Narration { get; set; }
        public string BookNarration { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ReferenceNo { get; set; }
        public Nullable<double> Debit { get; set; }
        public Nullable<double> Credit { get; set; }
        public Nullable<DateTime> RecoDate { get; set; }
        public string Status { get; set; }
    }
}
