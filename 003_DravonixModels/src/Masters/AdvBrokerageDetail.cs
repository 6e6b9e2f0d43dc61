/*
 * Holds one charge entry of a slab for a firm. Charges and Interval are nullable doubles, so an
 * unset value stays null rather than zero.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class AdvBrokerageDetail
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public double? Charges { get; set; }
        public double? Interval { get; set; }
    }
}
