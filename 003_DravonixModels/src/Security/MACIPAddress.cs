/*
 * Pairs a user with a MAC and an IP address, an active flag for each, and who last updated the
 * record and when, all kept as text.
 */
namespace Dravonix.Models.Security
{
    public class MACIPAddress
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string MAC { get; set; }
        public string IP { get; set; }
        public string MACActive { get; set; }
        public string IPActive { get; set; }
        public string UpdateBy { get; set; }
        public string UpdateDate { get; set; }
    }
}
