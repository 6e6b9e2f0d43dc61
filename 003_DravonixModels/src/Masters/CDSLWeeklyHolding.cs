using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one account's holding of one ISIN on a trade date and settlement, split into
    /// many separate balance buckets such as free, lock-in, pledge, earmark, lending and borrowed,
    /// each a nullable double.
    /// </summary>
    public class CDSLWeeklyHolding
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public double? FreeBalance { get; set; }
        public double? LockiinBalance { get; set; }
        public double? PledgeBalance { get; set; }
        public double? EarmarkBalance { get; set; }
        public double? SafeBalance { get; set; }
        public double? PendingRematBalance { get; set; }
        public double? AvlLendBalance { get; set; }
        public double? RematLockBalance { get; set; }
        /// <summary>
        /// CurrentBalance is stored as its own field and not computed from the other buckets, so
        /// nothing in this class keeps it consistent with them.
        /// </summary>
        public double? CurrentBalance { get; set; }
        public double? DematVerificationBalance { get; set; }
        public double? DematConformationBalance { get; set; }
        public double? LendingBalance { get; set; }
        public double? BorrowedBalance { get; set; }
        public double? ISINFrezzeDrCR { get; set; }
        public double? BOIDDrCr { get; set; }
        public double? BOISINDrCr { get; set; }
        public string SettlementID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ISIN { get; set; }
    }
}
