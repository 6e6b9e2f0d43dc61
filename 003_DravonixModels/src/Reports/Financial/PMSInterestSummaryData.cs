/*
 * Holds one PMS interest summary line per account for a request date. It carries family, branch,
 * sub-branch and product, debit and credit rate, amount and interest, and balance, pledge,
 * collateral, margin and slab figures next to the applicable amount.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class PMSInterestSummaryData
    {
        public DateTime? RequestDate { get; set; } = null;
        public string FirmID { get; set; } = null;
        public string AccountID { get; set; } = null;
        public string AccountName { get; set; } = null;
        public string FamilyID { get; set; } = null;

        public string BranchID { get; set; } = null;

        public string SubBranch { get; set; } = null;
        /// <summary>
        /// Debit and credit rate, amount and interest are kept as separate nullable doubles, so a
        /// missing side reads as null, not zero.
        /// </summary>
        public double? DebitInterestPer { get; set; } = null;
        public double? DebitAmount { get; set; } = null;
        public double? DebitInterest { get; set; } = null;
        public double? CreditInterestPer { get; set; } = null;
        public double? CreditAmount { get; set; } = null;
        public double? CreditInterest { get; set; } = null;
        public string ProductID { get; set; } = null;
        public double? ClearBalance { get; set; } = null;
        public double? PledgeCash { get; set; } = null;
        public double? TotalCashCollat { get; set; } = null;
        public double? Margin { get; set; } = null;
        public double? MinCashMargin { get; set; } = null;
        public string SlabID { get; set; } = null;
        public double? ApplicableAmout { get; set; } = null;
        public double? InterestPer { get; set; } = null;
        /// <summary>
        /// InterestPerDay is a string while InterestPer is a nullable double, so the two cannot be
        /// compared without parsing.
        /// </summary>
        public string InterestPerDay { get; set; } = null;
        public double? AppliedNonCash { get; set; } = null;
        public double? TotalCollateral { get; set; } = null;
        public double? PledgeNonCash { get; set; } = null;
        public string InterestType { get; set; } = null;

    }
}
