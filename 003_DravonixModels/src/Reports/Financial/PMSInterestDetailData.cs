/*
 * Holds one dated row of PMS interest detail: the account's balance, margin and holding figures,
 * the final and applicable amounts, the rate and interest, and grace data. It also carries an
 * intro share split with its own rate, slab and code.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class PMSInterestDetailData
    {
        public string FirmID { get; set; } = null;
        public string AccountID { get; set; } = null;

        public string BranchID { get; set; } = null;

        public DateTime? FDate { get; set; } = null;


        public double? FinancialBalance { get; set; } = null;
        public double? CashMargin { get; set; } = null;
        public double? BGFD { get; set; } = null;

        public double? Margin { get; set; } = null;


        public double? MarginHolding { get; set; } = null;

        public double? BeneficiaryHolding { get; set; } = null;

        public double? DPHoding { get; set; } = null;

        public double? CashPer { get; set; } = null;

        public double? FinalAmount { get; set; } = null;

        public double? ApplicableAmount { get; set; } = null;

        public double? InterestPer { get; set; } = null;

        public double? Interest { get; set; } = null;

        public string InterestType { get; set; } = null;

        /// <summary>
        /// GraceDays is a string, unlike GraceDate and GraceAmount, so it needs parsing before any
        /// date arithmetic.
        /// </summary>
        public string GraceDays { get; set; } = null;
        public DateTime? GraceDate { get; set; } = null;

        public double? GraceAmount { get; set; } = null;

        /// <summary>
        /// The Intro fields mix types: the rate, per-day rate, share and share amount are nullable
        /// doubles, while IntroSlabID and IntroCode are strings.
        /// </summary>
        public double? IntroInterestPer { get; set; } = null;

        public double? IntroInterestPerday { get; set; } = null;

        public string IntroSlabID { get; set; } = null;

        public string IntroCode { get; set; } = null;

        public double? IntroShare { get; set; } = null;

        public double? IntroShareAmount { get; set; } = null;
    }
}
