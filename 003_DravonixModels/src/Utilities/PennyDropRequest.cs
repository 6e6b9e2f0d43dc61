/*
 * Carries a bank-account verification request for one account: bank code, account number, IFSC,
 * account type, trading name, status and transaction ID.
 */
namespace Dravonix.Models.Utilities
{
    public class PennyDropRequest
    {

        public string FirmID { get; set; }
        public string BankCode { get; set; }
        public string AccountID { get; set; }
        public string BankAcNo { get; set; }
        public string IFSC { get; set; }
        public string Status { get; set; }
        public string TransactionID { get; set; }

        /// <summary>
        /// Every new instance starts with RequestFrom set to "PENNY". It holds another value only
        /// after a caller assigns one, and assigning null stores null.
        /// </summary>
        private string _requestFrom = "PENNY";
        public string RequestFrom { get { return _requestFrom; } set { _requestFrom = value; } }

        public string BankAccountType { get; set; }
        public string NameInTrading { get; set; }
    }
}
