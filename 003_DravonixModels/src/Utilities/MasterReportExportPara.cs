/*
 * Extends OrionRequest with the fields for a master report export: nullable open-date and
 * trade-date ranges, exchange, segment, status, and the QueryPara and QueryGroupPara strings.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class MasterReportExportPara : OrionRequest
    {
        public DateTime? OpenFromDate { get; set; }
        public DateTime? OpenToDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public DateTime? TradeFromDate { get; set; }
        public DateTime? TradeToDate { get; set; }
        public string QueryPara { get; set; }
        public string QueryGroupPara { get; set; }
        public string Status { get; set; }
    }
}
