/*
 * Carries one trade row with identifiers, scrip and account details, side, quantity and price,
 * order and settlement references, and exchange fields. Only TradeSerialNo, TradeDate, Qty,
 * TradePrice and OrderDate are non-string, and all of them are nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class EarlyPayinTrades
    {
        /// <summary>
        /// TradeSerialNo is a nullable double, so serial values come through as floating point and
        /// can be null.
        /// </summary>
        public double? TradeSerialNo { get; set; }
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string TradeNo { get; set; }
        public string TradeSTS { get; set; }
        public string BOScripCode { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public string UserID { get; set; }
        public string BranchIndicator { get; set; }
        public string BuySellIndicator { get; set; }
        public double? Qty { get; set; }
        public double? TradePrice { get; set; }
        public string TMCode { get; set; }
        /// <summary>
        /// TradeTime, ModifiedTime and OrderTime are strings kept apart from the DateTime? dates,
        /// so this type does no time parsing.
        /// </summary>
        public string TradeTime { get; set; }
        public string ModifiedTime { get; set; }
        public string OrderNo { get; set; }
        public string OrderTime { get; set; }
        public string CTCLID { get; set; }
        public string BOTransactionType { get; set; }
        public string TradeSettlementNo { get; set; }
        public string DelvSettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string PostingFlag { get; set; }
        public string BorkType { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ISIN { get; set; }
        public string ScripGroup { get; set; }
        public DateTime? OrderDate { get; set; }
        public string CCExchange { get; set; }
        public string CustodianType { get; set; }
        public string TradeRemark { get; set; }
        public string TokenNo { get; set; }
        public string SettlementCatg { get; set; }
        public string EntryType { get; set; }
    }
}
