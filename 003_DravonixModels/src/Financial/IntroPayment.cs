/*
 * Holds one account's payment row placed under firm, zone, region, branch and sub-branch, together
 * with its amounts, its posting flag and the bank details carried with it.
 */
namespace Dravonix.Models.Financial
{
    public class IntroPayment
    {
        public string FirmID { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string AccountID { get; set; }
        public string RemPostCode { get; set; }
        public string RemPostName { get; set; }
        public string RemPostFlag { get; set; }
        /// <summary>
        /// Amount, Balance, BlankDebit and CashMargin are nullable, so an unfilled value stays null
        /// rather than zero, and any code that sums them must decide how a null counts.
        /// </summary>
        public double? Amount { get; set; }
        public double? Balance { get; set; }
        public double? BlankDebit { get; set; }
        public string PostingFlag { get; set; }
        public string BankCode { get; set; }
        public string BankAcNo { get; set; }
        public string BankIFSC { get; set; }
        public string BankName { get; set; }
        public double? CashMargin { get; set; }
    }
}
