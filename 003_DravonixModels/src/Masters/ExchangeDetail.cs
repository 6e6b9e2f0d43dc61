
/*
 * Simple firm, exchange ID and exchange name record with no logic.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ExchangeDetail
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
    }
}
