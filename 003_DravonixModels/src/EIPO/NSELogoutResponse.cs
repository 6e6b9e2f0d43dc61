/*
 * Logout reply with a status, the currentTime string and a reason.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSELogoutResponse
    {
        public string status { get; set; }
        public string currentTime { get; set; }
        public string reason { get; set; }
    }
}
