/*
 * Holds one trade-deletion row: firm, exchange, segment, trade date, settlement number and type
 * with its description, plus the user, posting flag and a Delete string.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class TradeDeletionData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? TradeDate { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementTypeDescription { get; set; }
        public string UserID { get; set; }
        public string PostingFlag { get; set; }
        /// <summary>
        /// NoOfTrades and DeletedTrade are nullable doubles rather than integers, so both counts
        /// are held as floating-point values.
        /// </summary>
        public double? NoOfTrades { get; set; }
        public double? DeletedTrade { get; set; }
        public string Delete { get; set; }
    }
}
