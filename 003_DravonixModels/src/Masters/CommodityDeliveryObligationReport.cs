/*
 * Combines report filter inputs (FromDate, ToDate, Exchange, Segment) with the columns of one
 * commodity delivery obligation row, and derives from OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{

    public class CommodityDeliveryObligationReport : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TradeCode { get; set; }
        public string Name { get; set; }
        public string Commodity { get; set; }
        public string BuySell { get; set; }
        public double? Qty { get; set; }
        public double? Lots { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// Value is stored as given and is not computed from Qty and Price, so the three can
        /// disagree.
        /// </summary>
        public double? Value { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string IncludeExpence { get; set; }
        public DateTime? Tradedate { get; set; }
    }
}
