/*
 * One book-side voucher row for the reconciliation report, carrying the account, voucher number
 * and nullable Debit and Credit amounts. Its property set matches ChequeIssueNotInBank and
 * PendingOurBook.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ChequeDepositNotInBank
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public Nullable<DateTime> FinancialDate { get; set; }
        public Nullable<DateTime> VoucherDate { get; set; }
        /// <summary>
        /// VoucherNo is a nullable double, so compare it as a number rather than as text; BillNo
        /// and ReferenceNo stay strings.
        /// </summary>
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
