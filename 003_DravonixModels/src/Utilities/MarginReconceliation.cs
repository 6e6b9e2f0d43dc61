/*
 * Holds one reconciliation row for an account on a voucher date, with nullable Debit, Credit and
 * Diff. Nothing here computes Diff from the other two values.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class MarginReconceliation
    {
        public DateTime? VoucherDate { get; set; }
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? Diff { get; set; }
    }
}
