/*
 * Holds one instrument's rate change, with old and new LTP as nullable decimals. ExpiryDate is
 * kept as a string rather than a date, so no date parsing happens here.
 */
namespace Dravonix.Models.Utilities
{
    public class RalletixRates
    {
        public string PrimaryKey { get; set; }
        public string Exchange { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        public string ExpiryDate { get; set; }
        public decimal? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public decimal? OldLTP { get; set; }
        public decimal? NewLTP { get; set; }
        public string ISIN { get; set; }
    }
}
