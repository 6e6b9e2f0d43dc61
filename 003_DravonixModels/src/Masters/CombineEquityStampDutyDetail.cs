
/*
 * Delivery turnover and its stamp duty per exchange and turnover type; the duty is stored, not
 * derived here.
 */
namespace Dravonix.Models.Masters
{
    public class CombineEquityStampDutyDetail
    {
        public string ExchnageID { get; set; }
        public string TurnoverType { get; set; }
        public double? DeliveryTurnover { get; set; }
        public double? DeliveryStampDuty { get; set; }
    }
}
