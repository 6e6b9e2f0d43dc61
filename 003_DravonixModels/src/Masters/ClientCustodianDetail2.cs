/*
 * An account's STP and custodian settings: software, trade breakup, exchange code, SEBI numbers
 * and custodian flags. All are strings with no logic.
 */
namespace Dravonix.Models.Masters
{
    public class ClientCustodianDetail2
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string STPSoftware { get; set; }
        public string STPTradesBreakup { get; set; }
        public string ClientExhangeCode { get; set; }
        public string SEBINo { get; set; }
        public string CustodianFlag { get; set; }
        /// <summary>
        /// A separate string from CustodianFlag, so the two can differ for one account.
        /// </summary>
        public string CustodianFlagEQ { get; set; }
        public string CustodianSEBINo { get; set; }
        public string FundManagerCode { get; set; }
        public string BankCode6A7A { get; set; }
        public string CCExchange { get; set; }

    }
}
