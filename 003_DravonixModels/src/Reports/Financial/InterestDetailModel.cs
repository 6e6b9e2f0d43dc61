/*
 * Shapes interest report output. InterestDetail bundles the interest detail rows with client,
 * branch and company master lists, each of which stays null until assigned. InterestSummaryData is
 * a separate flat row with debit and credit interest splits and collateral amounts. All three
 * types are property bags, so any link between fields, such as interest from amount and rate, is
 * computed outside these classes.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class InterestDetail
    {
        public List<InterestDetailData> Detail { get; set; }
        /// <summary>
        /// Client and Branch share the AccountMasterReport type, so only the property they sit in
        /// tells them apart, and swapping them still compiles.
        /// </summary>
        public List<AccountMasterReport> Client { get; set; }
        public List<AccountMasterReport> Branch { get; set; }
        public List<FirmMasterReport> Company { get; set; }
    }

    public class InterestDetailData
    { 
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string BranchID { get; set; }
        public DateTime? FDate { get; set; }
        public double? FinancialBalance { get; set; }
        public double? CashMargin { get; set; }
        public double? BGFD { get; set; }
        public double? Margin { get; set; }
        public double? MarginHolding { get; set; }
        public double? BeneficiaryHolding { get; set; }
        public double? DPHoding { get; set; }
        /// <summary>
        /// CashPer, InterestPer and IntroInterestPer are plain double? values, and nothing here
        /// fixes whether they hold a fraction or a whole percentage.
        /// </summary>
        public double? CashPer { get; set; }
        public double? FinalAmount { get; set; }
        public double? ApplicableAmount { get; set; }
        public double? InterestPer { get; set; }
        public double? Interest { get; set; }
        public string InterestType { get; set; }
        /// <summary>
        /// GraceDays is a string, while GraceDate and GraceAmount are typed nullable values.
        /// Arithmetic on the grace period therefore needs GraceDays parsed first; for example,
        /// int.Parse("5") gives 5.
        /// </summary>
        public string GraceDays { get; set; }
        public DateTime? GraceDate { get; set; }
        public double? GraceAmount { get; set; }
        public double? IntroInterestPer { get; set; }
        public double? IntroInterestPerday { get; set; }
        public string IntroSlabID { get; set; }
        public string IntroCode { get; set; }
        public double? IntroShare { get; set; }
        public double? IntroShareAmount { get; set; }
        public string CreditPosting { get; set; }
        public string DebitPosting { get; set; }
        public string Product { get; set; }
    }

    public class InterestSummaryData
    {
            public DateTime? RequestDate { get; set; }
            public string FirmID { get; set; }
            public string AccountID { get; set; }
            public string AccountName { get; set; }
            public string FamilyID { get; set; }
            public string BranchID { get; set; }
            public string SubBranch { get; set; }
            /// <summary>
            /// Debit and credit figures come as parallel triples of rate, amount and interest, each
            /// nullable on its own, so one side can be filled while the other stays null.
            /// </summary>
            public double? DebitInterestPer { get; set; }
            public double? DebitAmount { get; set; }
            public double? DebitInterest { get; set; }
            public double? CreditInterestPer { get; set; }
            public double? CreditAmount { get; set; }
            public double? CreditInterest { get; set; }
            public string ProductID { get; set; }
            public double? ClearBalance { get; set; }
            public double? PledgeCash { get; set; }
            public double? TotalCashCollat { get; set; }
            public double? Margin { get; set; }
            public double? MinCashMargin { get; set; }
            public string SlabID { get; set; }
            public double? ApplicableAmout { get; set; }
            public double? InterestPer { get; set; }
            public double? InterestPerDay { get; set; }
            public double? AppliedNonCash { get; set; }
            public double? TotalCollateral { get; set; }
            public double? PledgeNonCash { get; set; }
            public string InterestType { get; set; }
            public double? Cash { get; set; }
            public double? EligCash { get; set; }
            public double? NonCashPledge { get; set; }
            public double? EligNonCash { get; set; }
            public double? TotalDeposit { get; set; }
            public double? TotalEligDeposit { get; set; }
            public double? ExtraPledge { get; set; }
            /// <summary>
            /// Short, Short1 and Short2 are independent nullable values, and none is computed from
            /// the others here.
            /// </summary>
            public double? Short { get; set; }
            public double? Short1 { get; set; }
            public double? Short2 { get; set; }
            public double? ApplyAmount { get; set; }
    }
}
