/*
 * Extends OrionRequest with an optional trade date range, exchange and segment filters, and a
 * ContractNoReq string.
 */
using System;

namespace Dravonix.Models.Masters
{

    public class InspectionTradeExportReqParam : OrionRequest
    {
        public DateTime? TradeDateFrom { get; set; }
        public DateTime? TradeDateTo { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ContractNoReq { get; set; }
    }
}
