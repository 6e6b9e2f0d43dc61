/*
 * Holds a per-exchange client row with one string column per exchange and segment pair, plus
 * TradingAccountType. It repeats the nine properties of ClientExchSegDetailOnline instead of
 * inheriting them. Because the two types are unrelated, moving a row from one to the other means
 * copying the values property by property.
 */
namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientExchangeDetailOnline
    {
        #region [ ClientExchangeDetailOnline Class Properties ]
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string Remark { get; set; }
        public string ActiveFlag { get; set; }
        public string UCC { get; set; }  
        /// <summary>
        /// Each exchange-segment column, starting with NSECAP, is an unconstrained string. The type
        /// does not define which value marks a segment as on.
        /// </summary>
        public string NSECAP { get; set; }  
        public string NSECOM { get; set; }  
        public string NSECUR { get; set; }  
        public string NSEFNO { get; set; }  
        public string NSEMF { get; set; }  
        public string NSESLB { get; set; }
        public string BSECAP { get; set; }
        public string BSECOM { get; set; }
        public string BSECUR { get; set; }
        public string BSEFNO { get; set; }
        public string BSESLB { get; set; }
        public string BSEMF { get; set; }
        public string MSECAP { get; set; }
        public string MSECUR { get; set; }
        public string MSEFNO { get; set; }
        public string MCXCOM { get; set; }
        public string NCDEXCOM { get; set; }
        public string TradingAccountType { get; set; }
        #endregion
    }
}
