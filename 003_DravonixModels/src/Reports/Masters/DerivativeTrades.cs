/*
 * Holds one derivative trade: firm, exchange and segment, trade serial and date, account, and
 * contract details with expiry, strike and option type. It also holds the side, quantities, price,
 * trade and order numbers and times, and user, terminal and client codes.
 */
using System;

namespace Dravonix.Models.Reports.Masters
{
    public class DerivativeTrades
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public double? TradeSLNO { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string ContractName { get; set; }
        public double? StrikPrice { get; set; }
        public string OptionType { get; set; }
        public string BuySellInd { get; set; }
        /// <summary>
        /// QuantityInLot is a string while Quantity and MktLot are nullable doubles, so any lot
        /// arithmetic needs parsing first.
        /// </summary>
        public string QuantityInLot { get; set; }
        public double? Quantity { get; set; }
        public double? TradePrice { get; set; }
        public string TradeNo { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// TradeTime and OrderTime are strings kept apart from the DateTime TradeDate.
        /// </summary>
        public string TradeTime { get; set; }
        public string OrderTime { get; set; }
        public string UCICode { get; set; }
        public string UserID { get; set; }
        public string TMCode { get; set; }
        public string CTCLID { get; set; }
        public string CCExchange { get; set; }
        public double? MktLot { get; set; }
        public double? GeneralMultiplier { get; set; }
        public double? PriceMultiplier { get; set; }
        public string SessionNo { get; set; }
        public string OriginalUCC { get; set; }
    }
}
