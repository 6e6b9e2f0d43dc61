/*
 * Request filter for the settlement master report: exchange, optional date range and a MarketType
 * string.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class SettlementMasterWebRequest: OrionRequest
    {
        public string ExchangeID { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string MarketType { get; set; }
        

    }
}
