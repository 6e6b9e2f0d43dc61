/*
 * Holds one ledger entry row for reconciliation, with a Delete marker and a RowDetail string ahead
 * of the entry's fields. Those fields are firm, year, exchange, segment, dates, account, amount,
 * debit-credit flag, voucher and transaction references, reco date, bank token and reconciler
 * stamp.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class FinlgrReco
    {
        /// <summary>
        /// Delete is a string, not a bool, so its marker values are whatever callers set.
        /// </summary>
        public string Delete { get; set; }
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string DCFlag { get; set; }
        public double? VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TransactionType { get; set; }
        public string TransactionRefNo { get; set; }
        public string BranchID { get; set; }
        public DateTime? RecoDate { get; set; }
        public string ReverseCode { get; set; }
        public string Status { get; set; }
        public string BankToken { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// SerialNo and VoucherNo are nullable doubles, while BillNo and TransactionRefNo are
        /// strings.
        /// </summary>
        public double? SerialNo { get; set; }
        public string BillNo { get; set; }
        public string UserID { get; set; }
        public string ReconciledBy { get; set; }
        public DateTime? ReconciledTime { get; set; }
    }
}
