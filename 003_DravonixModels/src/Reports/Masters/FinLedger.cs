/*
 * Holds one financial ledger posting: firm and financial year, exchange and segment, value and
 * voucher dates, account, and amount with a DCFlag. It also holds voucher and transaction
 * references, branch and GST figures, settlement, bank reconciliation, maker and checker, and
 * narration.
 */
using System;

namespace Dravonix.Models.Reports.Masters
{
    public class FinLedger
    {
        public string FirmID { get; set; }
        public string FinYearID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? ValueDate { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string AccountID { get; set; }
        public double? Amount { get; set; }
        public string DCFlag { get; set; }
        /// <summary>
        /// VoucherNo and SerialNo are plain ints, unlike the nullable fields around them, so an
        /// unset value reads as 0 and cannot be told apart from a real zero.
        /// </summary>
        public int VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TransactionType { get; set; }
        public string TransactionRefNo { get; set; }
        public string BranchID { get; set; }
        public string GSTBranchState { get; set; }
        public string GSTCLState { get; set; }
        public double? GSTTaxableValue { get; set; }
        public double? IGST { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? UGST { get; set; }
        /// <summary>
        /// TokenNo is a nullable double while BankToken is a string.
        /// </summary>
        public double? TokenNo { get; set; }
        public string SettNo { get; set; }
        public string SettType { get; set; }
        public DateTime? BankRecoDate { get; set; }
        public string ReverseCode { get; set; }
        public string Status { get; set; }
        public string Maker { get; set; }
        public string Checker { get; set; }
        public string AccountType { get; set; }
        public string BankToken { get; set; }
        public string Narration { get; set; }
        public int SerialNo { get; set; }
        public string TradeExchangeID { get; set; }
        public string ProductID { get; set; }
    }
}
