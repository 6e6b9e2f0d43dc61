/*
 * Holds one dated row of NSDL interest detail with the same fields as CDSLInterestDetailData:
 * account identity, balance, final and applicable amounts, rate, interest, interest type and grace
 * data.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class NSDLInterestDetailData
    {

        public string FirmID { get; set; } = null;
        public string AccountID { get; set; } = null;
        public string BranchID { get; set; } = null;
        public DateTime? FDate { get; set; } = null;


        public double? FinancialBalance { get; set; } = null;


        public double? FinalAmount { get; set; } = null;

        public double? ApplicableAmount { get; set; } = null;

        public double? InterestPer { get; set; } = null;

        public double? Interest { get; set; } = null;

        public string InterestType { get; set; } = null;

        /// <summary>
        /// GraceDays is text while GraceDate and GraceAmount are typed, so days can be compared or
        /// added only after parsing.
        /// </summary>
        public string GraceDays { get; set; } = null;
        public DateTime? GraceDate { get; set; } = null;

        public double? GraceAmount { get; set; } = null;


    }
}
