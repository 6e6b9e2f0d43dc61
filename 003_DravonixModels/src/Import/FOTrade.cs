/*
 * Carries one trade row of an import as auto-properties with no logic. It describes the
 * instrument, the order and their timings.
 */
using System;

namespace Dravonix.Models.Import
{
    public class FOTrade
    {
        public string TradeNumber { get; set; }
        public string TradeStatus { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// StrikePrice is a string here, while TradeQty and Price are nullable decimals. Only
        /// quantity and price can be used in arithmetic without parsing.
        /// </summary>
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string SecurityName { get; set; }
        public string BookType { get; set; }
        public string BookTypeName { get; set; }
        public string MarketType { get; set; }
        public string UserID { get; set; }
        public string BranchNo { get; set; }
        public string Buy_Sell_Ind { get; set; }
        public decimal? TradeQty { get; set; }
        public decimal? Price { get; set; }
        public string ProClient { get; set; }
        public string Account { get; set; }
        public string Participant { get; set; }
        public string OpenCloseFlag { get; set; }
        public string CoverUncoverFlag { get; set; }
        /// <summary>
        /// ActivityTime, LastModified and OrderEntered_ModDateTime are full nullable DateTime
        /// values, unlike the TimeSpan times in BSETrade.
        /// </summary>
        public DateTime? ActivityTime { get; set; }
        public DateTime? LastModified { get; set; }
        public string OrderNo { get; set; }
        public string OppositeBrokerID { get; set; }
        public DateTime? OrderEntered_ModDateTime { get; set; }
    }
}
