/*
 * For each firm, exchange and segment, holds one string setting per margin item: ExposureMargin,
 * BuyPremium, MTMLoss, DeliveryMargin, OtherMargin, SettlementMargin, PeakMargin and MinInitial,
 * plus a VarianceType.
 */
namespace Dravonix.Models.Masters
{
    public class FoMarginPolicyMaster
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ExposureMargin { get; set; }
        public string BuyPremium { get; set; }
        public string MTMLoss { get; set; }
        public string DeliveryMargin { get; set; }
        public string OtherMargin { get; set; }
        public string SettlementMargin { get; set; }
        public string VarianceType { get; set; }
        public string PeakMargin { get; set; }
        public string MinInitial { get; set; }

    }
}
