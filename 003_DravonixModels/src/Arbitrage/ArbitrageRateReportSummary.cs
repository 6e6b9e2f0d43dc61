/*
 * Per-segment, per-account summary totals, all nullable doubles with no computed members.
 */
namespace Dravonix.Models.Arbitrage
{
    public class ArbitrageRateReportSummary
    {
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public double? BuyQuantity { get; set; }
        public double? BuyValue { get; set; }
        /// <summary>
        /// SellQuantiy and NetQuantiy are used as spelled, so anything that binds by property name,
        /// such as a serializer or column mapper, sees exactly those keys.
        /// </summary>
        public double? SellQuantiy { get; set; }
        public double? SellValue { get; set; }
        public double? NetQuantiy { get; set; }
        public double? NetValue { get; set; }
        public double? PNL { get; set; }
        public double? JobbingTurnover { get; set; }
        public double? DeliveryTurnover { get; set; }
        public double? JobbingBrok { get; set; }
        public double? DeliveryBrok { get; set; }
        public double? NetPNL { get; set; }
    }
}
