/*
 * Login credentials: member code, login id, password and the ibbsid value.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class BSELogin
    {
        public string membercode { get; set; }
        public string loginid { get; set; }
        public string password { get; set; }
        public string ibbsid { get; set; }
    }
}
