/*
 * Aggregated stock row per client and scrip: quantity, average rate, investment and net values,
 * close rate, a percentage and notional P&L, all nullable doubles.
 */
namespace Dravonix.Models.Reports.Trade
{
    public class EquityStockSummary
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public double? Quantity { get; set; }
        public double? AvgRate { get; set; }
        public double? InvestmentValue { get; set; }
        public double? CloseRate { get; set; }
        public double? NetValue { get; set; }
        /// <summary>
        /// The type does not fix whether Percent is on a 0–1 or 0–100 scale.
        /// </summary>
        public double? Percent { get; set; }
        public double? NotionalPL { get; set; }
    }

}
