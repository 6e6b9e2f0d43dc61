/*
 * One row of a per-lot gain and loss report for an account and scrip, with buy and sell dates,
 * rates and values, holding days and GainLoss. Every number and date is nullable, so a missing
 * value stays null instead of zero.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class DailyGainLossDetailReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public double? Qty { get; set; }
        public DateTime? BuyDate { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? BuyRate { get; set; }
        public double? BuyValue { get; set; }
        public DateTime? SellDate { get; set; }
        public double? SellRate { get; set; }
        public double? SellValue { get; set; }
        public double? Days { get; set; }
        public double? GainLoss { get; set; }
        /// <summary>
        /// BuyPriceIT and GainLossIT sit beside BuyRate and GainLoss as a separate pair; nothing
        /// here derives one from the other.
        /// </summary>
        public double? BuyPriceIT { get; set; }
        public double? GainLossIT { get; set; }
        public string InvestmentType { get; set; }
    }
}
