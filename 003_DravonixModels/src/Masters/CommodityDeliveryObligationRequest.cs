/*
 * Request parameters for the commodity delivery obligation query: an optional date range plus
 * exchange and segment IDs.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CommodityDeliveryObligationRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string SegmentID { get; set; }
        public string ExchangeID { get; set; }
    }
}
