/*
 * Names a symbol within a firm, segment, instrument and CTCLID, as five plain strings.
 */
namespace Dravonix.Models.Masters
{
    public class ExcludeBrokSymbol
    {
        public string FirmID { get; set; }
        public string SegmentID { get; set; }
        public string Instrument { get; set; }
        public string Symbol { get; set; }
        public string CTCLID { get; set; }

    }
}
