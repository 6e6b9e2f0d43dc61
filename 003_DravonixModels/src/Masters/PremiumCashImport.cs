/*
 * One imported row of premium positions for an account. It holds contract identity (instrument,
 * symbol, expiry, strike, option type), the previous short position and collection, the day's net
 * position, value and amount, the closing short position, and a total.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class PremiumCashImport
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string CMCode { get; set; }
        public string TMCode { get; set; }
        public string AccountID { get; set; }
        public string UCICode { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public double? PRVShortPosition { get; set; }
        public double? PRVCollection { get; set; }
        public double? DayNetPostion { get; set; }
        public double? DayNetValue { get; set; }
        public double? DayNetAmount { get; set; }
        public double? CloseShortPosition { get; set; }
        /// <summary>
        /// Stored as imported; nothing here recomputes it from the other amounts.
        /// </summary>
        public double? TotalAmount { get; set; }
        public string FileType { get; set; }
        public string MemberType { get; set; }
    }
}
