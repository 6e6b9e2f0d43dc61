/*
 * Plain firm, exchange and segment identifier record with a segment name and no logic.
 */
namespace Dravonix.Models.Masters
{
    using System.ComponentModel.DataAnnotations;

    public class SegmentDetail
    {
        public string FirmID { get; set; }

        public string ExchangeID { get; set; }

        public string SegmentID { get; set; }

        public string SegmentName { get; set; }
    }
}
