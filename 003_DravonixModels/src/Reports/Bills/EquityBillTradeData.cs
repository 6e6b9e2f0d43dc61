/*
 * Holds one equity trade printed on a bill, identified by settlement, scrip and trade number, with
 * the quantity, price, and buy-side or sell-side value and brokerage.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class EquityBillTradeData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TradedExchange { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string AccountID { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// ScripCode and ISIN are kept as independent identifiers for the traded security.
        /// </summary>
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public DateTime? TradeDate { get; set; }
        public string TradeNo { get; set; }
        /// <summary>
        /// TradeTime is a string, held apart from the nullable TradeDate.
        /// </summary>
        public string TradeTime { get; set; }
        public string BrokerageType { get; set; }
        public double? Quantity { get; set; }
        public double? Price { get; set; }
        public double? SellBrokerage { get; set; }
        public double? SellValue { get; set; }
        public double? BuyBrokerage { get; set; }
        public double? BuyValue { get; set; }
    }
}
