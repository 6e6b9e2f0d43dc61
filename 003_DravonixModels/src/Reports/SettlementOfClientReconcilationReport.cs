/*
 * Defines a per-account detail row and a per-branch summary row for client settlement
 * reconciliation. Neither computes anything, so the summary counts must be filled by the caller.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class SettlementOfClientReconcilationDetail
    {
        public string BranchID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string AccStatus { get; set; }
        public string UntracedFlag { get; set; }
        /// <summary>
        /// Balance and balance differ only in case, so C# treats them as two separate properties,
        /// and writing one leaves the other unchanged.
        /// </summary>
        public double? Balance { get; set; }
        public DateTime? AccOpenDate { get; set; }
        public double? TotalClient { get; set; }
        public double? balance { get; set; }
        public double? NonSettleClient { get; set; }
        public double? finbal { get; set; }
        public double? bmc_amt { get; set; }
        public double? fdr_amt { get; set; }
    }

    public class SettlementOfClientReconcilationReport
    {
        public string Branch { get; set; }
        public double? TotalClient { get; set; }
        public double? SettleClient { get; set; }
        public double? NonSettleClient { get; set; }
        public DateTime? TDate { get; set; }
    }
}
