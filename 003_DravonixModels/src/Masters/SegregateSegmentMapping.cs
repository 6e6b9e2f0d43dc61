/*
 * Carries one segment mapping record with no logic. All fields are strings except FileLimit, a
 * nullable double, so an unset limit is null rather than zero.
 */
namespace Dravonix.Models.Masters
{
    public class SegregateSegmentMapping
    {
        public string FirmID { get; set; }
        public string SegmentID { get; set; }
        public string ClgFlag { get; set; }
        public string PANNo { get; set; }
        public string SegmentMapping { get; set; }
        public string TMID { get; set; }
        public string CMID { get; set; }
        public string Header { get; set; }
        public double? FileLimit { get; set; }
        public string BatchTag { get; set; }
        public string FormatType { get; set; }
    }


}
