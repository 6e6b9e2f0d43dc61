/*
 * One position row with its margins: contract identity, BuySellInd, quantity, initial and exposure
 * margins and a Total, derived from OrionRequest.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SpanPosition: OrionRequest
    {
        public string ExchangID { get; set; }
        public string SegmentID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string BuySellInd { get; set; }
        public double? QTY { get; set; }
        public double? InitialMargin { get; set; }
        public double? ExposureMargin { get; set; }
        public string OptionType { get; set; }
        public DateTime? ExecutionDate { get; set; }
        /// <summary>
        /// Stored as given; nothing here adds InitialMargin and ExposureMargin to produce it.
        /// </summary>
        public double? Total { get; set; }
    }
}
