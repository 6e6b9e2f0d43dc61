/*
 * One matched buy and sale row for the jobbing list. Its properties are identical in name and type
 * to those of EquityShortTermData.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityJobbingData
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string InvestmentType { get; set; }
        public DateTime? BuyDate { get; set; }
        public DateTime? SaleDate { get; set; }
        public double? Quantity { get; set; }
        public double? BuyRate { get; set; }
        public double? BuyValue { get; set; }
        public double? SaleRate { get; set; }
        public double? SaleValue { get; set; }
        public double? PLPerShare { get; set; }
        public double? NetPL { get; set; }
        /// <summary>
        /// Days is a nullable double, so a day count arrives as a floating-point value.
        /// </summary>
        public double? Days { get; set; }
    }

}
