/*
 * Filters for the equity transaction ledger on top of OrionRequest: an optional date range plus
 * exchange, segment, report type, JDFlag, scrip code and product strings.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTransactionLedgerRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
        public string JDFlag { get; set; }
        public string ScripCode { get; set; }
        public string Product { get; set; }
    }
}
