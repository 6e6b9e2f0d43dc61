/*
 * Data holder for one ExchnageID and TurnoverType, with nullable delivery turnover and stamp duty
 * amounts.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class EquitySTampDutyCombineDetail
    {
        public string ExchnageID { get; set; }
        public string TurnoverType { get; set; }
        public double? DeliveryTurnover { get; set; }
        public double? DeliveryStampDuty { get; set; }
    }
}
