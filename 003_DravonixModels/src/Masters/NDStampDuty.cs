/*
 * Holds a charge percentage for one section type within a firm, and ChargesPer may be null.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NDStampDuty
    {
        public string FirmID { get; set; }

        public string SectionType { get; set; }

        public double? ChargesPer { get; set; }
    }
}
