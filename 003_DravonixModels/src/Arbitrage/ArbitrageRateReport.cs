/*
 * Holds one arbitrage rate report line as independent settable properties: identifiers and names
 * are strings, and every figure is a nullable double. No property is computed from another, so
 * NetQuantity, NetValue, PNL and NetPNL hold whatever the filling code supplies and stay
 * consistent only through that code.
 */
namespace Dravonix.Models.Arbitrage
{
    public class ArbitrageRateReport
    {
        public string RecordType { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Quantities are doubles, so fractional values fit, but exact equality tests can fail
        /// after rounding, e.g. 0.1 + 0.2 != 0.3.
        /// </summary>
        public double? BuyQuantity { get; set; }
        public double? BuyAverage { get; set; }
        public double? BuyValue { get; set; }
        public double? SellQuantity { get; set; }
        public double? SellAverage { get; set; }
        public double? SellValue { get; set; }
        public double? NetQuantity { get; set; }
        public double? NetValue { get; set; }
        public double? AverageRate { get; set; }
        public double? Close { get; set; }
        public double? PNL { get; set; }
        public double? JobbingTurnover { get; set; }
        public double? DeliveryTurnover { get; set; }
        public double? JobbingBrokerage { get; set; }
        public double? DeliveryBrokerage { get; set; }
        public double? FutureTurnover { get; set; }
        public double? OptionTurnover { get; set; }
        public double? FutureBrokerage { get; set; }
        public double? OptionBrokerage { get; set; }
        public double? NetPNL { get; set; }
        public double? PNLLongDr { get; set; }
        public double? Deposit { get; set; }
        public double? LedgerBal { get; set; }
        public double? NetAmount { get; set; }
        public double? ShortExcess { get; set; }
        /// <summary>
        /// CTCLUserid is text among the figures and, like the other strings, defaults to null if it
        /// is never set.
        /// </summary>
        public string CTCLUserid { get; set; }
        public double? NetOptionValue { get; set; }
        public double? StockValue { get; set; }
    }
}
