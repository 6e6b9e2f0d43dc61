/*
 * Records one adjustment for a symbol on an exchange and segment: the transaction type and trade
 * date, a Ratio and Remark, the old Symbol and ExpiryDate paired with NewSymbol and NewExpiryDate,
 * and rounding settings in QTYRound and RoundFlag.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class FOAdjustmentMaster
    {
        public string FirmID { get; set; }
        public string Flag { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string TransactionType { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// Ratio is kept as a string, so splitting or parsing its parts is left to the code that
        /// reads it.
        /// </summary>
        public string Ratio { get; set; }
        public string Remark { get; set; }
        public string NewSymbol { get; set; }
        public string QTYRound { get; set; }
        public string RoundFlag { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? NewExpiryDate { get; set; }
    }

}
