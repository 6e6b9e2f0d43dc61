/*
 * Holds one undated summary line per account: identity, email, and separate debit and credit
 * rates, amounts and interest.
 */
namespace Dravonix.Models.Reports.Financial
{
    public class CDSLInterestSummaryData
    {

        public string FirmID { get; set; } = null;
        public string AccountID { get; set; } = null;
        public string AccountName { get; set; } = null;
        public string BranchID { get; set; } = null;
        public string EmailId { get; set; } = null;
        /// <summary>
        /// Debit and credit figures are kept apart, each as a nullable double, so a missing side
        /// reads as null rather than zero.
        /// </summary>
        public double? DebitInterestPer { get; set; } = null;
        public double? DebitAmount { get; set; } = null;
        public double? DebitInterest { get; set; } = null;
        public double? CreditInterestPer { get; set; } = null;
        public double? CreditAmount { get; set; } = null;
        public double? CreditInterest { get; set; } = null;
    }
}
