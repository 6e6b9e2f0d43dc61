/*
 * One equity trade row for the confirmation report, carrying exchange and segment, scrip
 * identifiers, trade and order numbers with their times, settlement details, brokerage, and buy or
 * sell value.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTradeData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        /// <summary>
        /// TradeDate is the only date-typed field. TradeTime, OrderTime and ModifyTime are strings
        /// and must be parsed before they can be combined with it.
        /// </summary>
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string UCICode { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string BSESymbol { get; set; }
        public string UserID { get; set; }
        public string TradeNo { get; set; }
        public string TradeTime { get; set; }
        public string OrderNo { get; set; }
        public string OrderTime { get; set; }
        /// <summary>
        /// BuyBuySellIND is a plain string, so any side text the source supplies is stored as is.
        /// </summary>
        public string BuyBuySellIND { get; set; }
        public Double? Quantity { get; set; }
        public Double? TradePrice { get; set; }
        public string CTCLID { get; set; }
        public Double? TradeBrokerage { get; set; }
        public Double? PerShareBrokerage { get; set; }
        public string TradeSettlementNo { get; set; }
        public string DelvSettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string ClearingExchange { get; set; }
        public string Branch { get; set; }
        public string InstType { get; set; }
        public string BookType { get; set; }
        public string MarketType { get; set; }
        public string TMCode { get; set; }
        public string ModifyTime { get; set; }
        public string ScripGroup { get; set; }
        public string ActPsvFlag { get; set; }
        public string CustodianType { get; set; }
        public string ISIN { get; set; }
        public Double? BuyValue { get; set; }
        public Double? SellValue { get; set; }
        /// <summary>
        /// BrokType and Brokerage sit beside TradeBrokerage and PerShareBrokerage. The four are
        /// independent properties, and nothing in this class ties their values together.
        /// </summary>
        public string BrokType { get; set; }
        public Double? Brokerage { get; set; }
    }
}
