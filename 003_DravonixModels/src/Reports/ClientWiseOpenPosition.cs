/*
 * An open-position row per client and instrument. ExpiryDate and StrikePrice are nullable, so rows
 * can leave them null, and OpenExposure is stored rather than derived from Quantity and Price.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ClientWiseOpenPosition
    {
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public double? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public double? Quantity { get; set; }
        public double? Price { get; set; }
        public double? OpenExposure { get; set; }
        public double? CloseRate { get; set; }
    }
}
