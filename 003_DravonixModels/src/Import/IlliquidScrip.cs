/*
 * Holds one illiquid-scrip row of an import for a firm and a nullable date, naming the security by
 * scrip code, symbol, series and ISIN.
 */
using System;

namespace Dravonix.Models.Import
{
    public class IlliquidScrip
    {
        public string FirmID { get; set; }
        public DateTime? IlliquidDate { get; set; }
        public string Exchange { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string ISIN { get; set; }
    }
}
