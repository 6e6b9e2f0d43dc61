/*
 * Login reply echoing the member and login id, with a status, the currentTime string, a session
 * token and a reason.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSELoginResponse
    {
        public string member { get; set; }
        public string loginId { get; set; }
        public string status { get; set; }
        public string currentTime { get; set; }
        public string token { get; set; }
        public string reason { get; set; }
    }
}
