/*
 * Keys a firm, segment, account and product combination; all four fields are strings.
 */
namespace Dravonix.Models.Masters
{
    public class PMSFIFOClient
    {
        public string FirmID { get; set; }
        public string SegmentID { get; set; }
        public string AccountID { get; set; }
        public string ProductID { get; set; }
    }
}
