/*
 * Holds one amount for an exchange and segment, tagged by FDType, and serves as the element type
 * of MarginClientDetail.fdbgr.
 */
namespace Dravonix.Models.Financial.Margin
{
    public class MarginBGFDR
    {
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string FDType { get; set; }
        public double? Amount { get; set; }
    }
}
