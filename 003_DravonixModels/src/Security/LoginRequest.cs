/*
 * Holds the data sent with a login attempt: credentials and grant type, session and link IDs,
 * client IP and MAC, host URL, calling app, broker and UCC.
 */
namespace Dravonix.Models.Security
{
    /// <summary>
    /// Derives from DravonixRequest, so it also carries that base class's members.
    /// </summary>
    public class LoginRequest : DravonixRequest  {

        public string CallFrom { get; set; }
        public string Sessionid { get; set; }

        public string LinkID { get; set; }
                
        public string UserName { get; set; }
        public string Password { get; set; }

        public string Grant_type { get; set; }
        public string ClientIP { get; set; }
        public string ClientMAC { get; set; }
        public string HostUrl { get; set; }
        public string CallingApp { get; set; }
        public string BrokerID { get; set; }
        public string UCC { get; set; }

    }
}
