/*
 * A matched buy and sale row for the short-term list, carrying scrip identity, the dates, rates
 * and values of both legs, per-share and net P&L, and a Days figure.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityShortTermData
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string InvestmentType { get; set; }
        public DateTime? BuyDate { get; set; }
        public DateTime? SaleDate { get; set; }
        /// <summary>
        /// Quantity is a nullable double, so fractional quantities can be represented and null
        /// marks a missing value.
        /// </summary>
        public double? Quantity { get; set; }
        public double? BuyRate { get; set; }
        public double? BuyValue { get; set; }
        public double? SaleRate { get; set; }
        public double? SaleValue { get; set; }
        public double? PLPerShare { get; set; }
        public double? NetPL { get; set; }
        public double? Days { get; set; }
    }

}
