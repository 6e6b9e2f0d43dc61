/*
 * Holds one client's link to an exchange as strings: category, remark, active flag and UCC. These
 * are the same nine properties that open ClientExchangeDetailOnline.
 */
namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientExchSegDetailOnline
    {
        #region [ ClientExchSegDetailOnline Class Properties ]
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string Remark { get; set; }
        public string ActiveFlag { get; set; }
        public string UCC { get; set; } 
        #endregion
    }
}
