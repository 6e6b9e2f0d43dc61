/*
 * Pairs an IntroCode with one exchange and segment per row within a firm.
 */
namespace Dravonix.Models.Masters
{
    public class ExcludeIntroExch
    {
        public string FirmID { get; set; }
        public string IntroCode { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
    }
}
