/*
 * Nullable numeric settings for one brokerage slab, tagged with OrderBy, FirmID, BrokID and
 * BrokerageType. Twelve values form three groups, same-day buy, same-day sale and carry-over, and
 * each group has a minimum, percent, lot and maximum.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ForBrokerageSlabDetail
    {
        public string OrderBy { get; set; }
        public string FirmID { get; set; }
        public string BrokID { get; set; }
        public string BrokerageType { get; set; }
        /// <summary>
        /// Nullable doubles let any limit be left unset, and a reader must tell that apart from an
        /// explicit zero.
        /// </summary>
        public double? BrokerageUpTo { get; set; }
        public double? BrokerageMinimumSameDayBuy { get; set; }
        public double? BrokeragePercentSameDayBuy { get; set; }
        public double? BrokerageLotSameDayBuy { get; set; }
        public double? BrokerageMaximumSameDayBuy { get; set; }
        public double? BrokerageMinimumSameDaySale { get; set; }
        public double? BrokeragePercentSameDaySale { get; set; }
        public double? BrokerageLotSameDaySale { get; set; }
        public double? BrokerageMaximumSameDaySale { get; set; }
        public double? BrokerageMinimumCarryOver { get; set; }
        public double? BrokeragePercentCarryOver { get; set; }
        public double? BrokerageLotCarryOver { get; set; }
        public double? BrokerageMaximumCarryOver { get; set; }
    }
}
