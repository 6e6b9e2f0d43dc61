/*
 * Has the same fields as AdvBrokerageDetail, but Charges and Interval are strings, so no numeric
 * parsing happens here.
 */
namespace Dravonix.Models.Masters
{
    public class AdvanceBrokHelp
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string Charges { get; set; }
        public string Interval { get; set; }
    }
}
