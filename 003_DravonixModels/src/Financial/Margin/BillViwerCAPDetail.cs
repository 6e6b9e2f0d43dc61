/*
 * Represents one scrip line of a bill for an account and settlement: buy and sell quantity, value
 * and brokerage, plus net figures and an average rate.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class BillViwerCAPDetail
    {
        public string AccountID { get; set; }
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TradedExchange { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ISIN { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        /// <summary>
        /// The buy, sell and net figures are independent nullable properties, and nothing here
        /// derives NetQuantity or NetValue from the buy and sell sides, so whoever fills the object
        /// must keep them consistent.
        /// </summary>
        public double? BuyQuantity { get; set; }
        public double? BuyValue { get; set; }
        public double? BuyBrokerage { get; set; }
        public double? SellQuantity { get; set; }
        public double? SellValue { get; set; }
        public double? SellBrokerage { get; set; }
        public double? AverageRate { get; set; }
        public double? NetQuantity { get; set; }
        public double? NetValue { get; set; }
    }
}
