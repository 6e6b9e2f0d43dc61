/*
 * Holds a charge percentage for a firm and section type; ChargesPer may be null.
 */
using Dravonix.Models.MastersValidator;
namespace Dravonix.Models.Masters
{
    public class CDStampDuty
    {
        public string FirmID { get; set; }
        public string SectionType { get; set; }
        public double? ChargesPer { get; set; }
    }
}
