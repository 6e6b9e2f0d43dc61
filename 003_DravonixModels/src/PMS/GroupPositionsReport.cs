/*
 * One position row per account and scrip: cost Rate and Value against MarketRate and MarketValue,
 * notional gain and ROI, and quantity splits by demat, margin, long and short with their gains.
 * Every number is a nullable double.
 */
namespace Dravonix.Models.PMS
{
    public class GroupPositionsReport
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? Quantity { get; set; }
        public double? Rate { get; set; }
        public double? Value { get; set; }
        public double? MarketRate { get; set; }
        public double? MarketValue { get; set; }
        public double? NotionalGain { get; set; }
        public double? NotionalROI { get; set; }
        public double? DematQuantity { get; set; }
        public double? MarginQuantity { get; set; }
        public double? LongQuantity { get; set; }
        public double? LongtermGain { get; set; }
        public double? ShortQuantity { get; set; }
        public double? ShortTermGain { get; set; }
    }
}
