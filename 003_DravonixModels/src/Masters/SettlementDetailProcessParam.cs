/*
 * Parameters naming a firm, exchange, segment and optional trade date for settlement detail
 * processing.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class SettlementDetailProcessParam
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set;  }
        public DateTime? TradeDate { get; set; }

    }
}
