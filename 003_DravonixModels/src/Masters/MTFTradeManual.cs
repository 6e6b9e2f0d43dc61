/*
 * Carries one manual trade entry. BuySellInd is a nullable double here, not a string as in
 * CAPTradesOpen, and the numeric fields stay null until set.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class MTFTradeManual
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ExchangeID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Boscrip { get; set; }
        public double? BuySellInd { get; set; }
        public double? QTY { get; set; }
        public double? TValue { get; set; }
    }


}
