/*
 * Charges filter by firm, category, exchange, segment and nullable dates; Delete is free text, so
 * the type accepts any string.
 */
namespace Dravonix.Models.Securities
{
    public class DematChargesRequest
    {
        public string FirmID { get; set; }
        public string ChargesCategory { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Delete { get; set; }
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDateDate { get; set; }
        public System.DateTime? PostDate { get; set; }
    }
}
