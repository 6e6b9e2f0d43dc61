/*
 * Holds one client row for the PCR report: identity, branch and contact strings, and many nullable
 * double amounts covering ledger, margin, collateral, MTF, pledge and stock figures. It has no
 * methods or computed members, so every total and percentage is stored as supplied and never
 * recomputed when its inputs change.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class PCRReport
    {
        public string FirmID { get; set; }

        public string GroupClient { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string FamilyID { get; set; }

        public string Branch { get; set; }

        public string SubBranch { get; set; }

        /// <summary>
        /// FinancialCredit and FinancialDebit are separate nullable fields, and FinalDebitCredit
        /// and Financial beside them are not derived from them in this type.
        /// </summary>
        public double? FinancialCredit { get; set; }

        public double? FinancialDebit { get; set; }

        public double? Collateral { get; set; }

        public double? Margin { get; set; }

        public double? FreeCollateral { get; set; }

        public double? FinalDebitCredit { get; set; }

        public double? Financial { get; set; }

        public double? FOMargin { get; set; }

        public double? FXMargin { get; set; }

        public double? COMMargin { get; set; }

        public double? EarlyPayin { get; set; }

        public double? ShortDelv { get; set; }

        /// <summary>
        /// NetDr, NetCr and TotalAmount are independent values, so setting NetDr does not adjust
        /// TotalAmount.
        /// </summary>
        public double? NetDr { get; set; }

        public double? NetCr { get; set; }

        public double? TotalAmount { get; set; }

        public string MTFFlag { get; set; }

        public string POAFlag { get; set; }

        public double? NOVFNO { get; set; }

        public double? MTFHolding { get; set; }

        /// <summary>
        /// Percentages such as MTFPercentage are plain doubles, so whether a quarter is 0.25 or 25
        /// depends only on what the caller writes.
        /// </summary>
        public double? MTFPercentage { get; set; }

        public double? ReqMTF { get; set; }

        public double? MarginPledge { get; set; }

        public double? ApprovedBEN { get; set; }

        public double? UnapprovedBEN { get; set; }

        public double? MGNPercentage { get; set; }

        public double? ReqMGN { get; set; }

        public double? PldReqNet { get; set; }

        public double? ReqPercentage { get; set; }

        public double? ApprovedDPM { get; set; }

        public double? UnapprovedDPM { get; set; }

        public double? NetCoverTotal { get; set; }

        public double? NetCoverPercentage { get; set; }

        public double? ExchRepledge { get; set; }

        public double? MtfFinancial { get; set; }

        public double? NetFinancial { get; set; }

        public string Zone { get; set; }

        public string Region { get; set; }

        /// <summary>
        /// Age is a double here, whereas QSBRiskReport holds Age as a string.
        /// </summary>
        public double? Age { get; set; }

        public string Gender { get; set; }

        public string MobileNo { get; set; }

        public string EmailId { get; set; }

        public double? Ledger { get; set; }

        public double? CashMargin { get; set; }

        public double? NetOptionValue { get; set; }

        public double? NetLedger { get; set; }

        public double? TotalStock { get; set; }

        public double? MTFLedger { get; set; }

        public double? MTFCollateral { get; set; }

        public double? MTFFunded { get; set; }

        /// <summary>
        /// LOA is free text, and the type fixes no allowed values.
        /// </summary>
        public string LOA { get; set; }

        public DateTime? LastTradeDate { get; set; }

        public double? PledgeStock { get; set; }

        public double? POAStock { get; set; }

        public double? CuspaStock { get; set; }

        public double? DelvMargin { get; set; }

    }
}
