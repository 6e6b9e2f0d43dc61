/*
 * Holds one token lookup row: token, symbol, series, security name and ISIN, all as strings.
 */
namespace Dravonix.Models.Trades
{  
    public class NSECAPTokenMaster
    {
        public string Token { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
    }
}
