/*
 * Holds one derivative trade printed on a bill: the contract details (instrument, symbol, expiry,
 * strike and option type), the trade's identity and time, and the quantity, price, value and
 * brokerage on the buy side or the sell side.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class DerivativeBillTradeData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TradedExchange { get; set; }
        public string AccountID { get; set; }
        public string TradeStatus { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public DateTime? TradeDate { get; set; }
        public string TradeNo { get; set; }
        /// <summary>
        /// TradeTime is a string, held apart from the nullable TradeDate.
        /// </summary>
        public string TradeTime { get; set; }
        public double? Quantity { get; set; }
        public double? Price { get; set; }
        public double? SellBrokerage { get; set; }
        public double? SellValue { get; set; }
        public double? BuyBrokerage { get; set; }
        public double? BuyValue { get; set; }
    }
}
