/*
 * Summarizes one account's margin position for a trade date: required margins, collateral and
 * credits, shortfalls and collection, plus branch, zone, region and mobile number for grouping and
 * contact.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class MarginSummary
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Required margins, collateral sources and credits are each separate nullable doubles. The
        /// class holds no formula, so a total such as TotalShort carries whatever value the source
        /// set.
        /// </summary>
        public double? InitialMargin { get; set; }
        public double? OtherMargin { get; set; }
        public double? PeakMargin { get; set; }
        public double? Holding { get; set; }
        public double? DPHolding { get; set; }
        public double? Financial { get; set; }
        public double? BG { get; set; }
        public double? FDR { get; set; }
        public double? TDeposit { get; set; }
        public double? PledgeTotal { get; set; }
        public double? T1Credit { get; set; }
        public double? T2Credit { get; set; }
        public double? PayoutObligationCr { get; set; }
        public double? PayinObligationCr { get; set; }
        public double? PoolMarginCr { get; set; }
        public double? BTSTCredit { get; set; }

        /// <summary>
        /// This second block carries balances, the short amounts and CollectionAmt, and like the
        /// rest each one stays null when it is not supplied, which is not the same as a zero
        /// amount.
        /// </summary>
        public double? EPIBalIncFA { get; set; }
        public double? ClearBalIncFA { get; set; }
        public double? InitialShort { get; set; }
        public double? OtherShort { get; set; }
        public double? PeakShort { get; set; }
        public double? TotalShort { get; set; }
        public double? CollectionAmt { get; set; }
        public double? BMC { get; set; }
        public double? HighSnapshotMgn { get; set; }
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
    }
}
