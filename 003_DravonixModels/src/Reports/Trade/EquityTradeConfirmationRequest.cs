/*
 * Filters for the equity trade confirmation report on top of OrionRequest: a nullable date range,
 * then exchange, segment, report type, scrip, user, CTCLID, rate type and family, all as strings.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTradeConfirmationRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
        public string ScripCode { get; set; }
        public string UserID { get; set; }
        public string CTCLID { get; set; }
        public string RateType { get; set; }
        public string Family { get; set; }
    }
}
