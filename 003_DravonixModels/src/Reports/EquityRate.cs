/*
 * Holds one scrip's daily price row for an exchange, segment and RDate. It carries scrip, ISIN,
 * symbol and series identifiers, previous close, open, high, low and close prices, traded quantity
 * and value, and the yearly high and low. Prices and volumes are nullable doubles, so
 * floating-point rounding applies and a missing figure stays null.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class EquityRate
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public Nullable<System.DateTime> RDate { get; set; }
        public string ScripCode { get; set; }
        public string ISINCode { get; set; }
        public string SecurityName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? PreviousClose { get; set; }
        public double? Open { get; set; }
        public double? High { get; set; }
        public double? Low { get; set; }
        public double? Close { get; set; }
        public double? TradedQty { get; set; }
        public double? TradedValue { get; set; }
        public double? YearHigh { get; set; }
        public double? YearLow { get; set; }
        public string MarketType { get; set; }
    }
}
