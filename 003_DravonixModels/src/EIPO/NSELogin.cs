/*
 * NSE login credentials: member, login id and password.
 */
using System.Web;


namespace Dravonix.Models.EIPO
{
    public class NSELogin 
    {
        public string member { get; set; }
        public string loginId { get; set; }
        public string password { get; set; }
    }
}
