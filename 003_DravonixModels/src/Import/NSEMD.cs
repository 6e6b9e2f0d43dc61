/*
 * Holds one market data row per symbol and series, with prices and traded value as nullable
 * decimals, and has no behaviour.
 */
namespace Dravonix.Models.Import
{
    public class NSEMD
    {
        public string MarketType { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public decimal? PrveClosePrice { get; set; }
        public decimal? OpenPrice { get; set; }
        public decimal? highPrice { get; set; }
        public decimal? LowPrice { get; set; }
        public decimal? ClosingPrice { get; set; }
        public string X_Indicator { get; set; }
        /// <summary>
        /// QtyTradedToday is a non-nullable int, so it reads 0 when unset and cannot hold a value
        /// above int.MaxValue.
        /// </summary>
        public int QtyTradedToday { get; set; }
        public decimal? TotalTreadValue { get; set; }
        public decimal? YearlyHighPrice { get; set; }
        public decimal? YearlyLowPrice { get; set; }
    }
}
