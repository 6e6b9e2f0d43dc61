/*
 * One stock position row for the long/short report. It joins trade-leg data with a valuation:
 * investment value, close rate, net value, gain or loss, absolute return and CAGR.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityStockData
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
        /// Unlike the term rows, this row has no BuyValue or SaleValue; value is carried through
        /// InvestmentValue and NetValue instead.
        /// </summary>
        public double? Quantity { get; set; }
        public double? BuyRate { get; set; }
        public double? SaleRate { get; set; }
        public double? PLPerShare { get; set; }
        public double? NetPL { get; set; }
        public double? Days { get; set; }
        public double? InvestmentValue { get; set; }
        public double? CloseRate { get; set; }
        public double? NetValue { get; set; }
        public double? GainLoss { get; set; }
        public double? AbsReturn { get; set; }
        public double? CAGR { get; set; }
    }
}
