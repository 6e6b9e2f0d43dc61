/*
 * Links a firm's account to a name, PANNo and DPID, with a DetailType string on each row.
 */
namespace Dravonix.Models.Masters
{
    public class PANNoDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string PANNo { get; set; }
        public string DetailType { get; set; }
        public string DPID { get; set; }
    }
}
