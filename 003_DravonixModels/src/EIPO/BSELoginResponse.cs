/*
 * Login reply echoing the member code and login id, with the branch code and session token plus an
 * errorcode and message.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class BSELoginResponse
    {
        public string membercode { get; set; }
        public string loginid { get; set; }
        public string branchcode { get; set; }
        public string token { get; set; }
        public string errorcode { get; set; }
        public string message { get; set; }
    }
}
