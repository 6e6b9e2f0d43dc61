/*
 * Two classes with identical fields (firm, exchange, segment, intro code and name), one named for
 * the mapping and one for report rows. A change to one set of fields is not carried over to the
 * other.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ExcludeIntroExchMappingReport
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string IntroCode { get; set; }
        public string Name { get; set; }
    }

    public class ExcludeIntroExchMapping
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string IntroCode { get; set; }
        public string Name { get; set; }
    }
}
