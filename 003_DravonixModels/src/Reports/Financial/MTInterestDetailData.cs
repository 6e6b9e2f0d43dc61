/*
 * Holds one dated row of interest data for an account, placed in a firm, zone, region, branch,
 * sub-branch and family hierarchy. For the Normal, MTF, Shortmgn and Shortalc kinds it keeps
 * interest amounts and eligible amounts. It also keeps margin, peak, financial, pledge, payin,
 * bank payment, cash deposit, rate and balance figures.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class MTInterestDetailData
    {
        public string FirmID { get; set; } = null;
        public string ZoneID { get; set; } = null;
        public string RegionID { get; set; } = null;
        public string BranchID { get; set; } = null;
        public string SubBranchID { get; set; } = null;
        public string FamilyID { get; set; } = null;
        public string AccountID { get; set; } = null;
        /// <summary>
        /// FDate is the only date here, and MTInterestSummaryData has no such field, so this type
        /// alone ties figures to a day.
        /// </summary>
        public DateTime? FDate { get; set; } = null;
        /// <summary>
        /// Each amount is a nullable double that defaults to null, so a figure that was not
        /// returned reads as null rather than zero.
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
        public double? NormalInterestPer { get; set; } = null;
        public double? MTFInterestPer { get; set; } = null;
        public double? MGNInterestPer { get; set; } = null;
        public double? ALCInterestPer { get; set; } = null;
        public double? MTRBalance { get; set; } = null;
        /// <summary>
        /// The four eligible amounts appear only in this dated row. MTInterestSummaryData shares
        /// the other figures but has none of these.
        /// </summary>
        public double? NormalEigible { get; set; } = null;
        public double? MTFEigible { get; set; } = null;
        public double? ShortmgnEigible { get; set; } = null;
        public double? ShortalcEigible { get; set; } = null;
        public double? OptionCash { get; set; } = null;
    }
}
