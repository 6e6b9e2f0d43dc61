/*
 * Mixes report filters with the output columns of an equity profit and loss report, covering
 * summary columns (buy and sell averages and values, realised and unrealised figures) and
 * per-trade columns (buy and sell dates, rates and days).
 */
using System;

namespace Dravonix.Models.Masters
{
    public class EquityPnLReport: OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Boscrip { get; set; }
        public string SecurityName { get; set; }
        public string Qty { get; set; }
        public string BuyAvg { get; set; }
        public string BuyValue { get; set; }
        public string SellAvg { get; set; }
        public string SellValue { get; set; }
        /// <summary>
        /// Only the two P&amp;L figures are numeric doubles; the quantity, averages, values and
        /// percentages around them are strings and need parsing for arithmetic.
        /// </summary>
        public double? NetRealisedPL { get; set; }
        public string RelPer { get; set; }
        public double? NetUnRealisedPL { get; set; }
        public string UnRelPer { get; set; }
        public string Type { get; set; }
        public string ScripName { get; set; }
        public DateTime? BuyDate { get; set; }
        public string BuyRate { get; set; }
        public DateTime? SellDate { get; set; }
        public string SellRate { get; set; }
        public string Days { get; set; }
        public string CorporateAction { get; set; }
    }
}
