/*
 * Request model for a combined turnover and brokerage report: an optional date range and three
 * string filters added to OrionRequest.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class CombinedTurnoverBrokerageRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string TempplateID { get; set; }
        public string ReportType { get; set; }
        public string TradeType { get; set; }
    }
}
