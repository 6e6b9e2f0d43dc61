/*
 * One derivative trade row for the confirmation report, carrying contract identity, trade and
 * order details, and brokerage and value amounts.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeTradeData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        /// <summary>
        /// TradeDate and OrderDate are nullable DateTime values, while TradeTime, OrderTime and
        /// ModifyTime are separate strings, so a consumer must parse the time text to combine it
        /// with its date.
        /// </summary>
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string UCICode { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        /// <summary>
        /// Every numeric amount is a nullable double. With C# lifted operators, a sum that includes
        /// a null yields null, so totals must coalesce missing values to zero first.
        /// </summary>
        public double? Brokerage { get; set; }
        public double? Rate { get; set; }
        public string OptionType { get; set; }
        public string TradeStatus { get; set; }
        public string BookType { get; set; }
        public string MarketType { get; set; }
        public string UserID { get; set; }
        /// <summary>
        /// The buy or sell side is free text rather than an enum, so whatever string the source
        /// supplies is stored as is.
        /// </summary>
        public string BuySellIND { get; set; }
        public Double? Quantity { get; set; }
        public Double? TradePrice { get; set; }
        public Double? MarketLot { get; set; }
        public Double? GeneralMultiplier { get; set; }
        public Double? PriceMultiplier { get; set; }
        public string TMCode { get; set; }
        public string TradeNo { get; set; }
        public string TradeTime { get; set; }
        public string OrderNo { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderTime { get; set; }
        public string ModifyTime { get; set; }
        public string CTCLID { get; set; }
        public string CustodianType { get; set; }
        public Double? TradeBrokerage { get; set; }
        public Double? PerShareBrokerage { get; set; }
        public string CMCode { get; set; }
        public string CPCode { get; set; }
        public string ActPsvFlag { get; set; }
        public Double? BuyValue { get; set; }
        public Double? SellValue { get; set; }
    }
}
