/*
 * Data holder for one ledger entry of an account in a financial year, exchange and segment, with
 * voucher and transaction details, narration and a nullable Amount. DCFlag is a separate string
 * beside Amount, and the class does not relate the two.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CROSFinledger
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? FDate { get; set; }
        public DateTime? VDate { get; set; }
        public string DCFlag { get; set; }
        public string ProductID { get; set; }
        public string VoucherNo { get; set; }
        public string VoucherType { get; set; }
        public string TrxType { get; set; }
        public string Narration { get; set; }
        public double? Amount { get; set; }
    }
}
