/*
 * One reconciliation row per account and ISIN on a RecoDate, holding TransactionQty and HoldingQty
 * side by side. No difference between them is computed here.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class HoldingReconciliation
    {
        public string FirmID { get; set; }
        public DateTime? RecoDate { get; set; }
        public string AccountID { get; set; }
        public string ISIN { get; set; }
        public string AccountType { get; set; }
        public double? TransactionQty { get; set; }
        public double? HoldingQty { get; set; }
    }
}
