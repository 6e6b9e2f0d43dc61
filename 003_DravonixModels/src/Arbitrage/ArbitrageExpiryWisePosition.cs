/*
 * Holds one expiry-wise position row as settable properties with no logic. Every number is a
 * nullable double, so a value that was never supplied stays null rather than zero.
 */
namespace Dravonix.Models.Arbitrage
{
    public class ArbitrageExpiryWisePosition
    {
        public string TeamCode { get; set; }
        public string TeamName { get; set; }
        public string Segment { get; set; }
        public string SecurityName { get; set; }
        public double? TotalBoughtQty { get; set; }
        public double? TotalSoldQty { get; set; }
        /// <summary>
        /// Nothing here derives NetPosition from the bought and sold totals. With lifted arithmetic
        /// a null operand makes the result null, e.g. 5 + null is null.
        /// </summary>
        public double? NetPosition { get; set; }
        public double? BuyValue { get; set; }
        public double? SaleValue { get; set; }
        public double? ClosePrice { get; set; }
        public double? TotalPL { get; set; }
        public double? DelvQty { get; set; }
        public double? DelvRate { get; set; }
        public double? DelvValue { get; set; }
        public double? TrxCharges { get; set; }
        public double? SttCharges { get; set; }
        public double? StampCharges { get; set; }
        public double? SebiCharges { get; set; }
    }
}
