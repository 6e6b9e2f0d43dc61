/*
 * One charge amount for a terminal code and name within a branch, exchange and segment.
 */
namespace Dravonix.Models.Process
{
    public class TerminalCharges
    {
        public string Branch { get; set; }
        public string Code { get; set; }
        public string Exchange { get; set; }
        public string SegID { get; set; }
        public string Name { get; set; }
        public double? Charges { get; set; }

    }
}
