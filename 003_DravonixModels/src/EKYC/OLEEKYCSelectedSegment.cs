/*
 * Holds five string values, one per segment, with no parsing or checks.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEEKYCSelectedSegment
    {
        public string Commodity { get; set; }
        public string Currency { get; set; }
        public string Equity { get; set; }
        public string Cash { get; set; }
        public string MutualFund { get; set; }
    }

}
