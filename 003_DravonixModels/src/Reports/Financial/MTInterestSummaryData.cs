/*
 * Holds one undated interest summary line for an account in the same firm-to-family hierarchy as
 * MTInterestDetailData. It lists the same interest, margin, pledge, payment, rate and balance
 * fields as that type, but it has no FDate and none of the four eligible amounts, so it cannot be
 * split back by date.
 */
namespace Dravonix.Models.Reports.Financial
{
    public class MTInterestSummaryData
    {
        public string FirmID { get; set; } = null;
        public string ZoneID { get; set; } = null;
        public string RegionID { get; set; } = null;
        public string BranchID { get; set; } = null;
        public string SubBranchID { get; set; } = null;
        public string FamilyID { get; set; } = null;
        public string AccountID { get; set; } = null;
        /// <summary>
        /// Every figure is a nullable double initialised to null, so an absent value stays distinct
        /// from zero in any total.
        /// </summary>
        public double? NormalInterest { get; set; } = null;
        public double? MTFInterest { get; set; } = null;
        public double? ShortmgnInterest { get; set; } = null;
        public double? ShortalcInterest { get; set; } = null;
        public double? TotalMargin { get; set; } = null;
        public double? TotalPeak { get; set; } = null;
        public double? CAPMargin { get; set; } = null;
        public double? CAPPeakMargin { get; set; } = null;
        public double? Financial { get; set; } = null;
        public double? MTFFinancial { get; set; } = null;
        public double? CashPledge { get; set; } = null;
        public double? NonCashPledge { get; set; } = null;
        public double? ExCashPledge { get; set; } = null;
        public double? ExNoncashPledge { get; set; } = null;
        public double? EarlyPayin { get; set; } = null;
        public double? BankPayment { get; set; } = null;
        public double? CashDeposit { get; set; } = null;
        /// <summary>
        /// The rates come after the amounts, and nothing here derives an interest from a rate, so
        /// both are kept as delivered.
        /// </summary>
        public double? NormalInterestPer { get; set; } = null;
        public double? MTFInterestPer { get; set; } = null;
        public double? MGNInterestPer { get; set; } = null;
        public double? ALCInterestPer { get; set; } = null;
        public double? MTRBalance { get; set; } = null;
        public double? OptionCash { get; set; } = null;
    }
}
